-- The program's database: every table the code uses and the rows it expects to find.
-- SQLite SQL with SQL Server Compact type names; the build runs it through sqlite3 into
-- Databases/LansaLorDB.bex. Keys are unique indexes named PK_<table>, the names the code seeks by.
-- Column order matters where the code reads by ordinal: ContactsList 17, 18, 30-37;
-- ContactListFieldsNames, DefaultEmailLayout [1] and YourEmailAddresses [1], [3].

CREATE TABLE AdvanceSettings (
    AdvanceSettingsId int NOT NULL,
    SendingMethod tinyint DEFAULT 0,
    RetryWithSMTPIfDirectFail bit DEFAULT 1,
    XMailerToUse tinyint DEFAULT 0,
    CustomXMailer nvarchar(255),
    TotalMSGGenerationPerBlock int DEFAULT 100,
    MSGGenerationBlockPause int DEFAULT 0,
    EnableSecurity bit DEFAULT 0,
    ShowGoogleAnalyticsWarningMSG bit DEFAULT 1,
    AutoSaveNewSenderInfo bit DEFAULT 1
);
CREATE UNIQUE INDEX PK_AdvanceSettings ON AdvanceSettings(AdvanceSettingsId);
INSERT INTO AdvanceSettings (AdvanceSettingsId, CustomXMailer) VALUES (0, '');

CREATE TABLE AppLanguage (
    LanguageId int NOT NULL,
    LanguageName nvarchar(50),
    CultureName nvarchar(10)
);
CREATE UNIQUE INDEX PK_AppLanguage ON AppLanguage(LanguageId);
INSERT INTO AppLanguage VALUES (0, 'English', 'en');
INSERT INTO AppLanguage VALUES (1, 'Français', 'fr');

CREATE TABLE ContactsList (
    EmailAddress nvarchar(100) NOT NULL COLLATE NOCASE,
    Field1 nvarchar(255), Field2 nvarchar(255), Field3 nvarchar(255), Field4 nvarchar(255), Field5 nvarchar(255),
    Field6 nvarchar(255), Field7 nvarchar(255), Field8 nvarchar(255), Field9 nvarchar(255), Field10 nvarchar(255),
    Field11 nvarchar(255), Field12 nvarchar(255), Field13 nvarchar(255), Field14 nvarchar(255), Field15 nvarchar(255),
    DateAdd datetime,
    IsBlackListed bit DEFAULT 0,
    BlackListedDate datetime,
    IsOptIn bit DEFAULT 0,
    OptInDate datetime,
    IsCheckedForSend bit DEFAULT 1,
    IsActive bit DEFAULT 1,
    FirstName nvarchar(100),
    LastName nvarchar(100),
    Title nvarchar(50),
    FullName nvarchar(200),
    OrganizationName nvarchar(200),
    IsForTestOnly bit DEFAULT 0,
    RowVersion int DEFAULT 0,
    TotalSent int DEFAULT 0,
    TotalOpens int DEFAULT 0,
    TotalClicks int DEFAULT 0,
    BounceBackLastStatus int DEFAULT 0,
    BounceBackTotal int DEFAULT 0,
    BounceBackLastDate datetime,
    LastDateSend datetime,
    SendingStatus nvarchar(255),
    SendingMethod nvarchar(50),
    ManagerId uniqueidentifier,
    UseManagerForThatContact bit DEFAULT 0,
    InfoToUseAsName int DEFAULT 0,
    MessageToSend ntext,
    CustomMessagePath nvarchar(255),
    SaveCustomMSGInDB bit DEFAULT 0,
    CustomTemplateId uniqueidentifier,
    Notes ntext
);
CREATE UNIQUE INDEX PK_ContactsList ON ContactsList(EmailAddress);

CREATE TABLE ContactGroup (
    GroupId uniqueidentifier NOT NULL,
    GroupName nvarchar(100),
    GroupDescription ntext,
    DateAdd datetime
);
CREATE UNIQUE INDEX PK_ContactGroup ON ContactGroup(GroupId);

CREATE TABLE ContactByGroup (
    GroupId uniqueidentifier NOT NULL,
    GroupName nvarchar(100),
    EmailAddress nvarchar(100) NOT NULL COLLATE NOCASE,
    DateAdd datetime
);
CREATE UNIQUE INDEX PK_ContactByGroup ON ContactByGroup(GroupId, EmailAddress);

CREATE TABLE ManagersList (
    ManagerId uniqueidentifier NOT NULL,
    FullName nvarchar(200),
    FistName nvarchar(100),
    LastName nvarchar(100),
    Telephone nvarchar(50),
    Extension nvarchar(20),
    Mobile nvarchar(50),
    FromEmail nvarchar(100),
    ReplyEmail nvarchar(100),
    IsActive bit DEFAULT 1
);
CREATE UNIQUE INDEX PK_ManagersList ON ManagersList(ManagerId);

CREATE TABLE ContactListFieldsNames (
    FieldId uniqueidentifier NOT NULL,
    LanguageId int NOT NULL,
    FieldListName nvarchar(50),
    Title nvarchar(50), FirstName nvarchar(50), LastName nvarchar(50), FullName nvarchar(50), OrganizationName nvarchar(50),
    Field1 nvarchar(50), Field2 nvarchar(50), Field3 nvarchar(50), Field4 nvarchar(50), Field5 nvarchar(50),
    Field6 nvarchar(50), Field7 nvarchar(50), Field8 nvarchar(50), Field9 nvarchar(50), Field10 nvarchar(50),
    Field11 nvarchar(50), Field12 nvarchar(50), Field13 nvarchar(50), Field14 nvarchar(50), Field15 nvarchar(50),
    Notes nvarchar(50),
    BounceBackLastStatus nvarchar(50), BounceBackLastDate nvarchar(50), BounceBackTotal nvarchar(50),
    TotalSent nvarchar(50), TotalOpens nvarchar(50), LastDateSend nvarchar(50), TotalClicks nvarchar(50),
    ContactManagerFullName nvarchar(50), ContactManagerPhone nvarchar(50), ContactManagerExtension nvarchar(50),
    ContactManagerMobile nvarchar(50), ContactManagerFromEmail nvarchar(50), ContactManagerReplyEmail nvarchar(50)
);
CREATE UNIQUE INDEX PK_ContactListFieldsNames ON ContactListFieldsNames(FieldId);
INSERT INTO ContactListFieldsNames VALUES ('1fa1d717-9d86-4cde-b034-313ba59ef1b1', 0, 'English',
    'Title', 'First Name', 'Last Name', 'Full Name', 'Organization',
    'Field 1', 'Field 2', 'Field 3', 'Field 4', 'Field 5', 'Field 6', 'Field 7', 'Field 8',
    'Field 9', 'Field 10', 'Field 11', 'Field 12', 'Field 13', 'Field 14', 'Field 15', 'Notes',
    'Soft Bounces', 'Last Bounce Date', 'Hard Bounces', 'Total Sent', 'Total Opens', 'Last Sent Date', 'Total Clicks',
    'Manager Name', 'Manager Phone', 'Manager Extension', 'Manager Mobile', 'Manager E-Mail', 'Manager Reply E-Mail');
INSERT INTO ContactListFieldsNames VALUES ('ed9812e4-eec6-47dc-a008-810f7bdfd9a7', 1, 'Français',
    'Titre', 'Prénom', 'Nom', 'Nom complet', 'Organisation',
    'Champ 1', 'Champ 2', 'Champ 3', 'Champ 4', 'Champ 5', 'Champ 6', 'Champ 7', 'Champ 8',
    'Champ 9', 'Champ 10', 'Champ 11', 'Champ 12', 'Champ 13', 'Champ 14', 'Champ 15', 'Notes',
    'Rebonds temporaires', 'Date du dernier rebond', 'Rebonds définitifs', 'Total envoyés', 'Total ouverts', 'Date du dernier envoi', 'Total clics',
    'Nom du responsable', 'Téléphone du responsable', 'Poste du responsable', 'Mobile du responsable', 'Courriel du responsable', 'Courriel de réponse du responsable');

CREATE TABLE SecurityLevel (
    SecurityLevelId uniqueidentifier NOT NULL,
    SecurityGroupName nvarchar(100),
    DefaultGroup bit DEFAULT 0,
    CanSendEmail bit DEFAULT 0,
    CreateGroup bit DEFAULT 0,
    EditFieldNames bit DEFAULT 0,
    AddAndEditContact bit DEFAULT 0,
    AddContactsToGroups bit DEFAULT 0,
    ImportContacts bit DEFAULT 0,
    ExportContacts bit DEFAULT 0,
    DeleteContacts bit DEFAULT 0,
    SubscribeContacts bit DEFAULT 0,
    EnableAndDisableContacts bit DEFAULT 0,
    MarkAsBlackList bit DEFAULT 0,
    UnMarkAsBlackList bit DEFAULT 0,
    EditSettingsGeneral bit DEFAULT 0,
    EditSettingsSMTPServer bit DEFAULT 0,
    EditSettingsPickUPDirectory bit DEFAULT 0,
    EditSubscriptionSettings bit DEFAULT 0,
    DownloadSubscriptions bit DEFAULT 0,
    DownloadUnsubscriptions bit DEFAULT 0,
    EditBounceBacksSettings bit DEFAULT 0,
    DownloadBounceBacks bit DEFAULT 0,
    AddAndEditSenderEmails bit DEFAULT 0,
    EditEmails bit DEFAULT 0,
    ChooseTemplate bit DEFAULT 0,
    SetDefaultTemplate bit DEFAULT 0,
    AddAttachment bit DEFAULT 0,
    AddAndEditSecurityLevel bit DEFAULT 0,
    AddAndEditUsers bit DEFAULT 0,
    UserCanEditHisProfile bit DEFAULT 0,
    UserCanActivateSecurity bit DEFAULT 0,
    CanCreateContactManager bit DEFAULT 0,
    CanAssignContactManager bit DEFAULT 0,
    IsActive bit DEFAULT 1
);
CREATE UNIQUE INDEX PK_SecurityLevel ON SecurityLevel(SecurityLevelId);
INSERT INTO SecurityLevel VALUES ('74bd0bab-81c7-4ff1-a49d-526283cd5eee', 'Administrators',
    1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);

-- Passwords are kept encrypted with StringAndFileCrypto; the first user's is empty (stored as '').
CREATE TABLE UserList (
    UserName nvarchar(50) NOT NULL COLLATE NOCASE,
    Password nvarchar(255),
    FullName nvarchar(200),
    Telephone nvarchar(50),
    Extension nvarchar(20),
    EmailAddress nvarchar(100),
    SecurityLevelId uniqueidentifier,
    IsActive bit DEFAULT 1,
    DefaultUser bit DEFAULT 0
);
CREATE UNIQUE INDEX PK_UserList ON UserList(UserName);
INSERT INTO UserList VALUES ('admin', '', 'Administrator', '', '', '', '74bd0bab-81c7-4ff1-a49d-526283cd5eee', 1, 1);

CREATE TABLE DefaultEmailLayout (
    DefaultLayout int DEFAULT 0,
    LayouHtmlCode ntext,
    LayoutId int NOT NULL
);
CREATE UNIQUE INDEX PK_DefaultEmailLayout ON DefaultEmailLayout(LayoutId);
INSERT INTO DefaultEmailLayout VALUES (0, '<html><head><meta http-equiv="Content-Type" content="text/html; charset=utf-8"><title>New Email</title></head><body bgcolor="#e0e0e0"><table width="630" align="center" border="1" bordercolor="#d0d0d0" cellspacing="0" cellpadding="10" bgcolor="white"><tr><td valign="top"><p>&nbsp;</p></td></tr></table></body></html>', 0);
INSERT INTO DefaultEmailLayout VALUES (1, '<html><head><meta http-equiv="Content-Type" content="text/html; charset=utf-8"><title>New Email</title></head><body><p>&nbsp;</p></body></html>', 1);
INSERT INTO DefaultEmailLayout VALUES (2, '<html><head><meta http-equiv="Content-Type" content="text/html; charset=utf-8"><title>New Email</title></head><body bgcolor="#e0e0e0"><table width="630" align="center" border="0" cellpadding="10"><tr><td align="center"><font size="2" face="Arial">If you cannot read this message, <a href="#">click here</a></font></td></tr></table><table width="630" align="center" border="1" bordercolor="#d0d0d0" cellspacing="0" cellpadding="10" bgcolor="white"><tr><td valign="top"><p>&nbsp;</p></td></tr></table><table width="630" align="center" border="0" cellpadding="10"><tr><td align="center"><font size="2" face="Arial">To unsubscribe, <a href="#">click here</a></font></td></tr></table></body></html>', 2);
INSERT INTO DefaultEmailLayout VALUES (3, '<html><head><meta http-equiv="Content-Type" content="text/html; charset=utf-8"><title>New Email</title></head><body><p>&nbsp;</p></body></html>', 3);

CREATE TABLE MessageToSend (
    MessageId uniqueidentifier NOT NULL,
    YouName nvarchar(200),
    FromEmail nvarchar(100),
    ReplyEmail nvarchar(100),
    Subject nvarchar(255),
    ReturnPath nvarchar(100),
    EnableBounceBack bit DEFAULT 0,
    Priority int DEFAULT 3,
    MessageFormat int DEFAULT 0,
    ConfirmReceipt nvarchar(100),
    EnableReceipt bit DEFAULT 0,
    Organization nvarchar(200),
    Sentivity int DEFAULT 0,
    ConfirmRead nvarchar(100),
    EnableConfirmRead bit DEFAULT 0,
    EmailMessageHTMLCode ntext,
    EmailMessageTextVersion ntext
);
CREATE UNIQUE INDEX PK_MessageToSend ON MessageToSend(MessageId);
INSERT INTO MessageToSend (MessageId, YouName, FromEmail, ReplyEmail, Subject, ReturnPath, ConfirmReceipt, Organization, ConfirmRead, EmailMessageHTMLCode, EmailMessageTextVersion)
    VALUES ('ac17f456-7bbd-4302-b34f-cfeeac073b97', '', '', '', '', '', '', '', '', '', '');

CREATE TABLE Attachments (
    AttachmentId uniqueidentifier NOT NULL,
    AttachmentFile nvarchar(255),
    MessageId uniqueidentifier
);
CREATE UNIQUE INDEX PK_Attachments ON Attachments(AttachmentId);

CREATE TABLE YourEmailAddresses (
    EmailId uniqueidentifier NOT NULL,
    FullName nvarchar(200),
    EmailAddress nvarchar(100),
    UseNameForDisplayName bit DEFAULT 0
);
CREATE UNIQUE INDEX PK_YourEmailAddresses ON YourEmailAddresses(EmailId);

CREATE TABLE PickDirectories (
    PickUpDirectoryId uniqueidentifier NOT NULL,
    DirectoryName nvarchar(100),
    DirectotyPath nvarchar(255),
    IsActive bit DEFAULT 1,
    UserSenderInfo bit DEFAULT 0,
    FromEmailAddress nvarchar(100),
    YourName nvarchar(200),
    ReplyEmailAddress nvarchar(100)
);
CREATE UNIQUE INDEX PK_PickDirectories ON PickDirectories(PickUpDirectoryId);

CREATE TABLE CutomHeader (
    HeaderId uniqueidentifier NOT NULL,
    HeaderName nvarchar(100),
    HeaderValue nvarchar(255),
    IsActive bit DEFAULT 1
);
CREATE UNIQUE INDEX PK_CutomHeader ON CutomHeader(HeaderId);

CREATE TABLE SMTPServersSetting (
    SMTPServerId uniqueidentifier NOT NULL,
    SMTPServerAddress nvarchar(255),
    UseSSL bit DEFAULT 0,
    SSLMode int DEFAULT 1,
    Port int DEFAULT 25,
    RequiredAuthentication bit DEFAULT 0,
    AuthenticationMode int DEFAULT 0,
    UserName nvarchar(100),
    ServerPassword nvarchar(255),
    ProxyPassword nvarchar(255),
    MaxSimulConnection int DEFAULT 10,
    MaxEmailPerSession int DEFAULT 1,
    PauseBetweenSession int DEFAULT 5,
    DisableChunking bit DEFAULT 0,
    ActiveTimeOut bit DEFAULT 0,
    TimeOut int DEFAULT 30,
    ServerIsActive bit DEFAULT 1,
    Priority int DEFAULT 0,
    HelloDomain nvarchar(255),
    ActiveHelloDomain bit DEFAULT 0,
    SpecifySenderInformationForThisServer bit DEFAULT 0,
    YourEmailAddress nvarchar(100),
    YourName nvarchar(200),
    YourReplyEmailAddress nvarchar(100)
);
CREATE UNIQUE INDEX PK_SMTPServersSetting ON SMTPServersSetting(SMTPServerId);

CREATE TABLE SubscriptionsSetting (
    EmailAddress nvarchar(100),
    Pop3Server nvarchar(255),
    IsSSL bit DEFAULT 0,
    UserName nvarchar(100),
    Password nvarchar(255),
    ServerType tinyint DEFAULT 0,
    KeepCopyOnServer bit DEFAULT 1,
    AutomaticSubscriptionType tinyint DEFAULT 0,
    AutomaticUnsubscriptionType tinyint DEFAULT 0,
    AutomaticSubKeepOnServer bit DEFAULT 0,
    AutomaticUnsuscriptionKeepCopyConServer bit DEFAULT 0,
    DefaultSubsctipionSubject nvarchar(255),
    DefaultUnsubscriptionSubject nvarchar(255),
    Port int,
    TimeOut int,
    DownloadType tinyint DEFAULT 0,
    AddToSetGroups bit DEFAULT 0,
    FieldToUseForName nvarchar(50),
    GetAllEmails bit DEFAULT 1,
    GetNewEmailsFirst bit DEFAULT 0,
    GetNewEmailOnly bit DEFAULT 0,
    SettingIsFor tinyint DEFAULT 0,
    EmailId uniqueidentifier NOT NULL,
    DeleteOnlyNewMessage bit DEFAULT 0,
    ProcessHardBounces bit DEFAULT 1,
    ProcessSoftBounces bit DEFAULT 1,
    ExcludeEmailWithKeywords ntext
);
CREATE UNIQUE INDEX PK_SubscriptionsSetting ON SubscriptionsSetting(EmailId);
