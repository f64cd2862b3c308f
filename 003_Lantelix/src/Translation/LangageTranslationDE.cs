/*
 * German strings for the update prompts and the crash report form, added by key under culture "de"
 * when InitTranlation runs. UpdateClient fills AskForUpdate and AskToRestart through
 * string.Format, passing the version as {0} and the product name as {1}.
 */
namespace Lantelix.Translation
{
    class LangageTranslationDE : ALangageTranslation
    {
        public override string Culture { get { return "de"; } }

        public override void InitTranlation()
        {
            // Only {0} appears here, so the product name passed as {1} goes unused; AskToRestart
            // uses both.
            this.Add("AskForUpdate", @"Neue version Verfügbar: {0}
Wollen Sie Einrichten dieses update ?
(Diese Frage wird Ihnen nur ein einziges Mal von Version gestellt sein)");
            this.Add("AskToRestart", @"Das version {0} ist gewesen installieren, 
Die Update sein Angewandt im Nächstes Werfen.
Wollen Sie geabschießen {1} jetzt ?");
            this.Add("FrmCrashLogger.Text", "Crash");
            this.Add("FrmCrashLogger.butNo.Text", "Nein");
            this.Add("FrmCrashLogger.button1.Text", "Abbrechen");
            this.Add("FrmCrashLogger.butYes.Text", "Ja");
            this.Add("FrmCrashLogger.label1.Text", "Die Anwendung ist abgestürzt. Folgender Fehlerbericht wurde erstellt:");
            this.Add("FrmCrashLogger.label2.Text", "Wollen Sie diesen Fehlerbericht für zukünftige Produktverbesserungen an den Entwickler weiterleiten?");
            this.Add("FrmCrashLogger.label3.Text", "Ihr Benutzername:");
            this.Add("FrmCrashLogger.label4.Text", "Ihre Emailadresse:");
            this.Add("FrmCrashLogger.label5.Text", "Sie können auch Ihren Namen und Ihre Emailadresse angeben, wenn Sie wollen, dass der Entickler Sie kontaktiert:");
        }
    }
}
