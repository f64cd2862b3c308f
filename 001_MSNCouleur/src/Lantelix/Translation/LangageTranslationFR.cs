/*
 * Supplies the French (culture "fr") set of interface texts for a translation class hierarchy. The
 * class overrides two members of ALangageTranslation: Culture reports the culture name, and
 * InitTranlation registers every text by calling the inherited Add with a lookup key and its
 * French wording. Keys fall into groups: bare option names for colour modes, orders and palettes,
 * ERROR_CODE entries for format check messages, D3D colour names, and dotted keys built from a
 * form name, a control name and a property.
 */
using System;

namespace Lantelix.Translation
{
	/// <summary>
	/// No access modifier is given, so the class is internal and visible only inside its own
	/// assembly.
	/// </summary>
	class LangageTranslationFR:ALangageTranslation
	{
		/// <summary>
		/// Overrides the base property with a constant, so the value never depends on the state of
		/// the instance.
		/// </summary>
		public override string Culture
		{
			get 
			{
				// "fr" is a two-letter neutral culture name with no region, so it names French in
				// general rather than one regional variant.
				return "fr";
			}
		}

		/// <summary>
		/// The override keyword requires this name and signature to match the base member exactly,
		/// so the spelling here cannot change unless the base member changes with it.
		/// </summary>
		public override void InitTranlation()
		{
			// Each call pairs a key, the first argument, with its French text, the second. The
			// uneven spacing before the commas has no effect.
			Add("AltColLetter" ,"Lettre");
			Add("AltColWord" ,"Mot");
			Add("AltColStrech"    ,"Étiré");
			Add("OrdColInc" ,"Croissant");
			Add("OrdColDec", "Décroissant");
			Add("OrdColRand",  "Aléatoire");
			Add("PalColSharp" ,"Couleurs vives");
			Add("PalColLight", "Couleurs claires");
			Add("PalColDark",  "Couleurs sombres");
			Add("PalColStd"  ,"Couleurs standards");
			Add("PalColRainbow"    ,"Dégradé Arc-en-ciel");
			Add("PalColAll" , "Toutes les couleurs"                );
			Add("PalColPerso" ,"Couleurs personnalisées"        );
			// These two keys hold default wording for the nickname and the version, apart from the
			// option lists above.
			Add("ConfDefNick"  ,"Ton pseudo" );
			Add("ConfDefVersion"  ,"Version" );

			Add("ThemeListAll"    ,"Tous");

			// The ERROR_CODE entries name the kinds of formatting a target format may not support,
			// and each key suffix names one kind.
			Add("ERROR_CODE.bold", "Utilisation du style gras");
			Add("ERROR_CODE.italic"  ,"Utilisation du style italique");
			Add("ERROR_CODE.underline"  ,"Utilisation du style souligné");
			Add("ERROR_CODE.strike"  ,"Utilisation du style barré");
			Add("ERROR_CODE.textcolor"  ,"Utilisation de couleurs de textes");
			Add("ERROR_CODE.bgcolor"  ,"Utilisation d'une couleur de fond");
			Add("ERROR_CODE.smiley"  ,"Utilisation de smileys");
			Add("ERROR_CODE.unicode"  ,"Utilisation de caractères unicodes");
			Add("ERROR_CODE.personnalcolor"  ,"Utilisation de couleurs personnalisées");
			// In composite formatting such as string.Format, {0} is filled from the first argument
			// and {1} from the second. The value actually used therefore goes first and the
			// allowed maximum second, even though the text shows the maximum first.
			Add("ERROR_CODE.maxcolor_index"  ,"Index de couleur maximum dépassé (Max Autorisé: {1}, Max Utilisé: {0})");
			// This entry uses the same argument order as the colour index entry: {0} is the length
			// used and {1} the maximum allowed.
			Add("ERROR_CODE.max_len"  ,"Longueur maximum du code dépassé (Max Autorisé: {1}, Max Utilisé: {0})");
			// The only placeholder, {0}, takes the name of the target format. The text ends with a
			// colon to introduce a list of errors.
			Add("ERROR_CODE.message"  ,"Le texte actuel contient des mises en formes non supportées par le format {0}, voici la liste des erreurs rencontrées:");
			// This entry is a separate yes/no question, so the caller has to show it apart from
			// the message text above.
			Add("ERROR_CODE.message2"  ,"Voulez-vous quand même le copier ?");

			// The D3D entries name the colour choices, with D3D_DEFAULT as the entry for no
			// particular colour.
			Add("D3D_DEFAULT"  ,"Défaut");
			Add("D3D_GRAY" ,"Gris");
			Add("D3D_ORANGE" ,"Orange");
			Add("D3D_RED"  ,"Rouge");
			Add("D3D_PINK"  ,"Rose");
			Add("D3D_BLUE" ,"Bleu");
			Add("D3D_GREEN"  ,"Vert");
			Add("D3D_YELLOW"  ,"Jaune");

			// This key is a bare word, unlike the Form.control.Text keys that describe the same
			// feature.
			Add("Decoration", "Décorations");

			#region Application classe
			// Form keys take the form FormName.controlName.Property, so each key follows the
			// control name exactly as written, including generic names such as label6.
			Add("FrmMSNCouleur.label6.Text" ,"Code à copier puis coller (Ctrl+V) dans Messenger à la place de votre pseudo");
			Add("FrmMSNCouleur.label7.Text" ,"Aperçu");
			Add("FrmMSNCouleur.butCopier.Text" ,"Copier");
			// The escaped quotes put literal quotation marks around dit: in the displayed text.
			Add("FrmMSNCouleur.chkColorDit.Text" ,"Colorer le mot \"dit:\"");
			Add("FrmMSNCouleur.chkRemoveDit.Text" ,"Masquer le mot \"dit:\" (mettre en blanc)");
			Add("FrmMSNCouleur.groupBox4.Text" ,"Résultat");
			Add("FrmMSNCouleur.lblLoadPredefinit.Text" ,"Chargement...");
			Add("FrmMSNCouleur.groupBox1.Text" ,"Couleur du texte");
			Add("FrmMSNCouleur.label1.Text" ,"Couleur de départ");
			Add("FrmMSNCouleur.label2.Text" ,"Couleur de fin");
			Add("FrmMSNCouleur.groupBox2.Text" ,"Couleur du fond");
			Add("FrmMSNCouleur.label4.Text" ,"Couleur de départ");
			Add("FrmMSNCouleur.label3.Text" ,"Couleur de fin");
			Add("FrmMSNCouleur.GrpOptAvance.Text" ,"Options avancées");
			Add("FrmMSNCouleur.chkNoLimit.Text" ,"Pas de limitation de la taille");
			Add("FrmMSNCouleur.label23.Text" ,"Nombre de couleurs actuelles");
			Add("FrmMSNCouleur.label21.Text" ,"Style de la décoration :");
			Add("FrmMSNCouleur.label20.Text" ,"Style du pseudo :");
			Add("FrmMSNCouleur.chkDecoColor.Text" ,"Intégrer la décoration dans le dégradé");
			Add("FrmMSNCouleur.grpDecoColor.Text" ,"Couleur de la décoration");
			Add("FrmMSNCouleur.label19.Text" ,"Couleur du fond :");
			Add("FrmMSNCouleur.label18.Text" ,"Couleur du texte :");
			Add("FrmMSNCouleur.label22.Text" ,"Nombre max de couleurs");
			Add("FrmMSNCouleur.chknbcolor.Text" ,"Limiter nombre de couleurs");
			Add("FrmMSNCouleur.butoptavance.Text" ,"Options avancées : Utilisateur expérimenté !");
			Add("FrmMSNCouleur.chkMultiApplyStyleDeco.Text" ,"Appliquer le style à la décoration");
			Add("FrmMSNCouleur.label8.Text" ,"Longueur maximum");
			Add("FrmMSNCouleur.grpMultiDeco.Text" ,"Décorations");
			Add("FrmMSNCouleur.label33.Text" ,"Couleur de fond :");
			Add("FrmMSNCouleur.label34.Text" ,"Couleur du texte :");
			Add("FrmMSNCouleur.label32.Text" ,"Mise en forme :");
			Add("FrmMSNCouleur.butMultiRemove.Text" ,"Supprimer les couleurs sélectionnées");
			Add("FrmMSNCouleur.butMultiAdd.Text" ,"Ajouter la couleur");
			Add("FrmMSNCouleur.label31.Text" ,"Ordre de distribution");
			Add("FrmMSNCouleur.label30.Text" ,"Palette de couleur");
			Add("FrmMSNCouleur.label29.Text" ,"Liste des couleurs à utiliser");
			Add("FrmMSNCouleur.label28.Text" ,"Couleur du fond");
			Add("FrmMSNCouleur.label26.Text" ,"Ajouter une couleur");
			Add("FrmMSNCouleur.label25.Text" ,"Mode d'alternance");
			Add("FrmMSNCouleur.label10.Text" ,"Liste des colorations de lettres :");
			Add("FrmMSNCouleur.groupBox3.Text" ,"Ajouter un style à un groupe de lettre");
			// The key contains the accented character ç as part of the control name, so it only
			// matches if that exact Unicode character is used.
			Add("FrmMSNCouleur.txtLettreAperçu.Text" ,"Aperçu");
			Add("FrmMSNCouleur.label27.Text" ,"Aperçu :");
			Add("FrmMSNCouleur.label12.Text" ,"Liste des lettres à colorer :");
			Add("FrmMSNCouleur.ButLettreAdd.Text" ,"Ajouter");
			Add("FrmMSNCouleur.label14.Text" ,"Couleur du texte :");
			Add("FrmMSNCouleur.label15.Text" ,"Couleur de fond :");
			Add("FrmMSNCouleur.butLettreReset.Text" ,"Effacer la mise en forme");
			Add("FrmMSNCouleur.ButLettreDel.Text" ,"Supprimer les éléments sélectionnés");
			Add("FrmMSNCouleur.label24.Text" ,"Vous pouvez ici colorer uniquement certaines lettres du pseudo. Astuce : Vous pouvez créer un style sur un autre onglet puis ajouter la coloration des lettres par la suite ici");
			Add("FrmMSNCouleur.label49.Text" ,"Couleur prédéfinie :");
			Add("FrmMSNCouleur.label5.Text" ,"Caractères prédéfini :");
			Add("FrmMSNCouleur.groupBox8.Text" ,"Caractères centraux :");
			Add("FrmMSNCouleur.label44.Text" ,"Fond :");
			Add("FrmMSNCouleur.label45.Text" ,"Caractère :");
			Add("FrmMSNCouleur.label46.Text" ,"Couleur :");
			Add("FrmMSNCouleur.groupBox7.Text" ,"Caractères de droite :");
			Add("FrmMSNCouleur.label37.Text" ,"Fond :");
			Add("FrmMSNCouleur.label38.Text" ,"Caractère :");
			Add("FrmMSNCouleur.label43.Text" ,"Couleur :");
			Add("FrmMSNCouleur.groupBox6.Text" ,"Caractères de gauche :");
			Add("FrmMSNCouleur.label39.Text" ,"Fond:");
			Add("FrmMSNCouleur.label41.Text" ,"Caractère :");
			Add("FrmMSNCouleur.label42.Text" ,"Couleur:");
			Add("FrmMSNCouleur.groupBox5.Text" ,"Texte");
			Add("FrmMSNCouleur.chk3DUnikStyle.Text" ,"Style unique");
			Add("FrmMSNCouleur.chk3DUnikFond.Text" ,"Fond unique");
			Add("FrmMSNCouleur.label40.Text" ,"Couleur du texte :");
			Add("FrmMSNCouleur.label36.Text" ,"Couleur du fond :");
			Add("FrmMSNCouleur.txtManuelApercu.Text" ,"Aperçu");
			Add("FrmMSNCouleur.label13.Text" ,"Utilisez ce mode pour créer vos propres styles personnalisés ou pour modifier des styles créés avec les autres onglets.");
			Add("FrmMSNCouleur.chkAppliManuelStyle.Text" ,"Appliquer mise en forme");
			Add("FrmMSNCouleur.butImportContact.Text" ,"Importer le pseudo d'un contact");
			Add("FrmMSNCouleur.butLirePseudoMSN.Text" ,"Récupérer mon  pseudo MSN");
			Add("FrmMSNCouleur.chkAppliManuelColorFond.Text" ,"Appliquer couleur");
			Add("FrmMSNCouleur.chkAppliManuelColorTexte.Text" ,"Appliquer couleur");
			Add("FrmMSNCouleur.butManuelDeleteStyle.Text" ,"Effacer la mise en forme");
			Add("FrmMSNCouleur.label11.Text" ,"Sélectionnez le texte dans votre pseudo à mettre en couleur et cliquez sur la couleur que vous désirez appliquer:");
			Add("FrmMSNCouleur.butManuelAppliStyle.Text" ,"Appliquer la mise en forme");
			Add("FrmMSNCouleur.label16.Text" ,"Couleur du fond :");
			Add("FrmMSNCouleur.label17.Text" ,"Couleur du texte :");
			Add("FrmMSNCouleur.MnuImportContactOnline.Text" ,"En ligne");
			Add("FrmMSNCouleur.MnuImportContactOffline.Text" ,"Hors ligne");
			Add("FrmMSNCouleur.helpToolStripMenuItem.Text", "Aide");
			Add("FrmMSNCouleur.formatToolStripMenuItem.Text" ,"Format");
			Add("FrmMSNCouleur.tabPredefinit.Text" ,"Prédéfini");
			Add("FrmMSNCouleur.tabLettre.Text" ,"Lettre");
			Add("FrmMSNCouleur.tabMulti.Text" ,"Multicolor");
			Add("FrmMSNCouleur.tabDegrade.Text" ,"Dégradé");
			Add("FrmMSNCouleur.tab3D.Text" ,"3D");
			Add("FrmMSNCouleur.tabManuel.Text" ,"Manuel");

			// This key has no control name between the form name and Text, so it addresses a
			// property of the FrmDecoration form itself.
			Add("FrmDecoration.Text" ,"Décoration");
			Add("FrmDecoration.label5.Text" ,"Décoration");
			Add("FrmDecoration.chkIntegration.Text" ,"Fusionner le style du texte avec la déco");
			Add("FrmDecoration.grpDecoColor.Text" ,"Couleur");
			Add("FrmDecoration.label18.Text" ,"Couleur du texte:");
			Add("FrmDecoration.label19.Text" ,"Couleur du Fond:");
			Add("FrmDecoration.butValid.Text" ,"Valider");
			Add("FrmDecoration.butCancel.Text" ,"Annuler");
			
			// This entry belongs to FrmMSNCouleur even though it comes after the FrmDecoration
			// entries. Key order carries no meaning here.
			Add("FrmMSNCouleur.label35.Text" ,"Thèmes");

			// Tooltip keys use the suffix Tooltip instead of Text. A control can therefore have
			// both a label and a tooltip, as butCopier does, under two separate keys.
			Add("FrmMSNCouleur.butHelp.Tooltip","Aide");
			// This key has no property suffix and holds a word used beside a number (a character
			// count) rather than a control caption.
			Add("FrmMSNCouleur.NbChars","caractères");
			Add("FrmMSNCouleur.butModif.Tooltip","Motifs");
			Add("FrmMSNCouleur.butInsertSmiley.Tooltip","Smileys");
			Add("FrmMSNCouleur.chkMultiLine.Tooltip","Mode multiligne");
			Add("FrmMSNCouleur.txtPseudo.Tooltip","Tapez ici votre texte/pseudo");
			Add("FrmMSNCouleur.cboLeet.Tooltip","Choisissez un style d'écriture ici");
			Add("FrmMSNCouleur.butPreviewDeco.Tooltip","Choisissez une décoration en cliquant ici");
			Add("FrmMSNCouleur.richTxtPreview.Tooltip","Aperçu de votre texte/pseudo personnalisé");
			Add("FrmMSNCouleur.txtCodeColor.Tooltip","Code couleur à utiliser");
			Add("FrmMSNCouleur.butCopier.Tooltip","Cliquez ici pour copier les codes de votre texte/pseudo personnalisé");

			// The leading and trailing spaces are part of the text and are kept in the tab
			// captions.
			Add("FrmMotif.tabLettre.Text" ,"  Lettres  ");
			Add("FrmMotif.tabVisage.Text" ,"  Visages  ");
			Add("FrmMotif.tabMotif.Text" ,"  Motifs  ");
			Add("FrmMotif.Text","Motifs");
			// The doubled backslash is a C# escape, so the stored text contains a single backslash
			// and reads as a slash, exclamation mark and backslash warning sign.
			Add("FrmMotif.lblCopyright.Text","/!\\ Une partie des décorations présentées sont la propriété d'Atelier-Deco, toute reproduction et rediffusion est interdite." );
			#endregion
		}
	}
}
