/*
 * French strings for the update prompts and the crash report form, added by key under culture "fr"
 * when InitTranlation runs. UpdateClient fills AskForUpdate and AskToRestart through
 * string.Format, with the version as {0} and the product name as {1}.
 */
namespace Lantelix.Translation
{
    class LangageTranslationFR : ALangageTranslation
    {
        public override string Culture { get { return "fr"; } }

        public override void InitTranlation()
        {
            // The text promises one prompt per version, which CheckedVersion in UpdateClient
            // enforces through the registry.
            this.Add("AskForUpdate", @"Nouvelle version disponible: {0}
Voulez-vous installer cette mise à jour ?
(Cette question ne vous sera posée qu'une seule fois par version)");
            this.Add("AskToRestart", @"La nouvelle version {0} a été installé, 
les mises à jour seront appliquées au prochain lancement.
Voulez-vous relancer {1} tout de suite ?");
            this.Add("FrmCrashLogger.Text", "Plantage");
            this.Add("FrmCrashLogger.butNo.Text", "Non");
            this.Add("FrmCrashLogger.button1.Text", "Annuler");
            this.Add("FrmCrashLogger.butYes.Text", "Oui");
            this.Add("FrmCrashLogger.label1.Text", "L'application vient de planter, un rapport d'erreur a été créé, vous pouvez le voir ci-dessous:");
            this.Add("FrmCrashLogger.label2.Text", "Voulez-vous envoyer ce rapport d'erreur au developpeur pour lui permettre d'améliorer ce programme ?");
            this.Add("FrmCrashLogger.label3.Text", "Votre pseudo:");
            this.Add("FrmCrashLogger.label4.Text", "Votre email:");
            this.Add("FrmCrashLogger.label5.Text", "Vous pouvez également préciser votre nom et adresse email si vous souhaitez pouvoir être contacté:");
        }
    }
}
