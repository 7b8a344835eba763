namespace LansaLorActivationLib
{
    public static class ACTIVATED_EDITION
    {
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
        LansaLorTrial = ProductEditionTrial,
        DEMOURE = ProductEditionTrial,
        LansaLor_Free = ProductEditionTrial
    }

    // One value per language; the other names are the spellings used across the program.
    public enum ENUMLanguageList
    {
        English,
        French,
        Spanish,
        Nederlands,
        english = English,
        Language_English = English,
        Default = English,
        french = French,
        Languag_French = French,
        fr_CA = French,
        Français = French,
        spain = Spanish,
        es_MX = Spanish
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
