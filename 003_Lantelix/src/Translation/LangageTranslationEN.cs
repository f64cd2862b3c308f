/*
 * Registers the English ("en") texts, by key, for the update prompts and the crash-report dialog,
 * through Add in InitTranlation.
 */
namespace Lantelix.Translation
{
	class LangageTranslationEN : ALangageTranslation
	 {
	 	public override string Culture { get { return "en";} }
	 		
	 	public override void InitTranlation(){
			// {0} receives the new version.
			Add("AskForUpdate","New version available: {0}\nDo you want install the last version ?");
			// Two placeholders, filled in order by whoever formats the text.
			Add("AskToRestart","The new version {0} is installed, \nupdates will be apply on the next restart.\nDo you want restart {1} now ?");
			// Dialog keys follow the Form.Control.Property pattern, with "FrmCrashLogger.Text" as
			// the window title.
			Add("FrmCrashLogger.Text","Crash");
			Add("FrmCrashLogger.butNo.Text","No");
			Add("FrmCrashLogger.button1.Text","Cancel");
			Add("FrmCrashLogger.butYes.Text","Yes");
			Add("FrmCrashLogger.label1.Text","The application has crashed, a error report has been creates, you can find it bellow:");
			Add("FrmCrashLogger.label2.Text","Do you want to send this report to the developer so he can improve this program?");
			Add("FrmCrashLogger.label3.Text","Your nickname:");
			Add("FrmCrashLogger.label4.Text","Your email:");
			Add("FrmCrashLogger.label5.Text","You can also specify your name and email address if you wish to allow the developer to contact you:");
	 	}
	 }
}
