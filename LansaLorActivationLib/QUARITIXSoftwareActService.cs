using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace LansaLorActivationLib
{
    // SOAP client of the activation web service. A refusal arrives as a SOAP fault (SoapException
    // with the server's message). The URL is the library's setting (overridable in the exe's
    // config), or the environment variable LANSALOR_ACTIVATION_URL when set.
    [WebServiceBinding(Name = "QUARITIXSoftwareActServiceSoap", Namespace = Ns)]
    internal class QUARITIXSoftwareActService : SoapHttpClientProtocol
    {
        const string Ns = "http://tempuri.org/";

        public QUARITIXSoftwareActService()
        {
            Url = Environment.GetEnvironmentVariable("LANSALOR_ACTIVATION_URL")
                ?? Properties.Settings.Default.QUARITIXAddInManager_QUARITIXActivationServerService_QUARITIXSoftwareActService;
            Timeout = 30000;
        }

        // Returns the licence file text for this computer.
        [SoapDocumentMethod(Ns + "Activate")]
        public string Activate(string computerId, string productCode, string licenceKey)
        {
            return (string)Invoke("Activate", new object[] { computerId, productCode, licenceKey })[0];
        }

        // Releases the licence of this computer so that it can be activated on another.
        [SoapDocumentMethod(Ns + "TransferLicense")]
        public string TransferLicense(string computerId, string licence)
        {
            return (string)Invoke("TransferLicense", new object[] { computerId, licence })[0];
        }
    }
}
