namespace LansaLorActivationLib
{
    public static class ACTIVATED_EDITION
    {
        /// <summary>
        /// Values in force before any activation: the trial with 100 contacts.
        /// </summary>
        public static ENUMAppEditions_LansaLor registeredProductEditionID = ENUMAppEditions_LansaLor.ProductEditionTrial;
        public static string registeredProductEditionName = "";
        public static int totalContacts = 100;
    }

    // LansaLorTrial, DEMOURE and LansaLor_Free are the trial under the names the gates test.
    public enum ENUMAppEditions_LansaLor
    {
        ProductEditionTrial,
        ProductEditionStarter,
        ProductEditionPersonal,
        ProductEditionSolo,
        ProductEditionStandard,
        ProductEditionProfessional,
        ProductEditionSmallBusiness,
        ProductEditionEnterprise,
        /// <summary>
        /// The aliases share the value 0, so a test against any of them is the same test. ToString
        /// on 0 may give any of the four names.
        /// </summary>
        LansaLorTrial = ProductEditionTrial,
        DEMOURE = ProductEditionTrial,
        LansaLor_Free = ProductEditionTrial
    }

    public enum ENUMLanguageList
    {
        English,
        French,
        Spanish,
        Nederlands
    }

    public enum ENUMAppName
    {
        NewsLetterExpress
    }

    public enum RegistrationTypeENUM
    {
        Registration_From_WebSite
    }
}
