namespace RenlaTro.MMC.SyncAgent.Foundation.Properties {
 public class Settings : System.Configuration.ApplicationSettingsBase { public static Settings Default = new Settings();
 public string UploadMediaUrl {get;set;} public string DownloadMediaUrl {get;set;} public string WebSiteUrl {get;set;} public string WebHelpUrl{get;set;} public string ForgotPasswordUrl{get;set;} public string TermsAndConditionsUrl{get;set;} public string HardwareManufactureReferrer{get;set;} public string UpdateUrl{get;set;} public string ReportingUrl{get;set;} }}
