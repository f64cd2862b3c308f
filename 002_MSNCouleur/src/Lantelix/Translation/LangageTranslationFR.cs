/*
 * Supplies the French text table for the translation system. InitTranlation registers each lookup
 * key with its French text through Add. The entries cover letter-colouring option names,
 * default-configuration labels, format-check error messages, 3D colour names, and the captions of
 * the main and decoration forms.
 */
using System;
using Lantelix.DataManager;




namespace Lantelix.Translation
{
	class LangageTranslationFR : ALangageTranslation
	{
		#region IMPLEMENTATION

		/// <summary>
		/// "fr" is the ISO 639-1 code for French, and it selects this table.
		/// </summary>
		public override string Culture
		{ get { return "fr"; } }

		/// <summary>
		/// In each Add call the first argument is the lookup key and the second is the French text
		/// returned for it, so only the second may be reworded.
		/// </summary>
		public override void InitTranlation()
		{
			#region lettres
			//alternance de couleur
			Add("AltColLetter", "Lettre");
			Add("AltColWord", "Mot");
			Add("AltColStrech", "Étiré");
			//ordre de distribution
			Add("OrdColInc", "Croissant");
			Add("OrdColRand", "Aléatoire");
			//type de palette
			Add("PalColSharp", "Couleurs vives");
			Add("PalColLight", "Couleurs claires");
			Add("PalColDark", "Couleurs sombres");
			Add("PalColStd", "Couleurs standards");
			Add("PalColRainbow", "Dégradé Arc-en-ciel");
			Add("PalColAll", "Toutes les couleurs");
			Add("PalColPerso", "Couleurs personnalisées");
			#endregion
			#region FRM_CONF_DEFAULT
			Add("ConfDefNick", "Ton pseudo");
			Add("ConfDefVersion", "Version");
			#endregion
			#region FRM_THEMES
			Add("ThemeListAll", "Tous");
			#endregion
			#region CCGERROR
			// Error texts sharing the ERROR_CODE. prefix, one per formatting feature that a target
			// code format may refuse.
			Add("ERROR_CODE.bold", "Utilisation du style gras");
			Add("ERROR_CODE.italic", "Utilisation du style italic");
			Add("ERROR_CODE.underline", "Utilisation du style souligné");
			Add("ERROR_CODE.strike", "Utilisation du style barré");
			Add("ERROR_CODE.textcolor", "Utilisation de couleurs de textes");
			Add("ERROR_CODE.bgcolor", "Utilisation d'une couleur de fond");
			Add("ERROR_CODE.smiley", "Utilisation de smiley");
			Add("ERROR_CODE.unicode", "Utilisation de caractères unicodes");
			Add("ERROR_CODE.personnalcolor", "Utilisation de couleurs personnalisés");
			// The placeholders run opposite to the wording: {1} receives the allowed maximum and
			// {0} the maximum used. The caller must therefore pass the used value first.
			Add("ERROR_CODE.maxcolor_index", "Index de couleur maximum dépassé (Max Autorisé: {1}, Max Utilisé: {0})");
			// This uses the same argument order as the previous message: the used length goes in
			// {0} and the allowed length in {1}.
			Add("ERROR_CODE.max_len", "Longueur maximum du code dépassé (Max Autorisé: {1}, Max Utilisé: {0})");
			// {0} takes the name of the target format. This text introduces the error list, and
			// message2 then asks whether to copy anyway.
			Add("ERROR_CODE.message", "Le texte actuel contient des mises en formes non supportées par le format {0}, voici la liste des erreurs rencontrées:");
			Add("ERROR_CODE.message2", "Voulez-vous quand même le copier ?");
			#endregion
			#region DIAG 3
			Add("D3D_DEFAULT", "Default");
			Add("D3D_GRAY", "Gris");
			Add("D3D_ORANGE", "Orange");
			Add("D3D_RED", "Rouge");
			Add("D3D_PINK", "Rose");
			Add("D3D_BLUE", "Bleu");
			Add("D3D_GREEN", "Vert");
			Add("D3D_YELLOW", "Jaune");
			// Decoration is a general label kept in this group beside the colour names.
			Add("Decoration", "Décoration");
			#endregion
			#region FrmMSNCouleur
			// Main-form keys follow the pattern FrmMSNCouleur.<control>.Text, naming the control
			// whose caption they hold.
			Add("FrmMSNCouleur.label6.Text", "Texte à copier puis coller (Ctrl+V) dans MSN à la place de votre pseudo");
			Add("FrmMSNCouleur.label7.Text", "Aperçu");
			Add("FrmMSNCouleur.butCopier.Text", "Copier");
			// The escaped quotes put the word "dit:" in quotation marks in the displayed text.
			Add("FrmMSNCouleur.chkColorDit.Text", "Colorer le mot \"dit:\"");
			Add("FrmMSNCouleur.chkRemoveDit.Text", "Masquer le mot \"dit:\" (mettre en blanc)");
			Add("FrmMSNCouleur.groupBox4.Text", "Résultat");
			Add("FrmMSNCouleur.lblLoadPredefinit.Text", "Chargement ...");

			Add("FrmMSNCouleur.groupBox1.Text", "Couleur du texte");
			Add("FrmMSNCouleur.label1.Text", "Couleur principale");
			Add("FrmMSNCouleur.label2.Text", "Couleur de dégradé");
			Add("FrmMSNCouleur.groupBox2.Text", "Couleur du fond");
			Add("FrmMSNCouleur.label4.Text", "Couleur principale");
			Add("FrmMSNCouleur.label3.Text", "Couleur de dégradé");

			Add("FrmMSNCouleur.GrpOptAvance.Text", "Options avancées");
			Add("FrmMSNCouleur.chkNoLimit.Text", "Pas de limitation de la taille");
			Add("FrmMSNCouleur.label23.Text", "Nombre de couleur actuel");			
			Add("FrmMSNCouleur.label21.Text", "Style de la décoration:");
			Add("FrmMSNCouleur.label20.Text", "Style du pseudo:");
			Add("FrmMSNCouleur.chkDecoColor.Text", "Intégrer la décoration dans le dégradé");
			Add("FrmMSNCouleur.grpDecoColor.Text", "Couleur de la décoration");			
			Add("FrmMSNCouleur.label19.Text", "Couleur du fond:");
			Add("FrmMSNCouleur.label18.Text", "Couleur du texte:");
			Add("FrmMSNCouleur.label22.Text", "Nombre max de couleur");
			Add("FrmMSNCouleur.chknbcolor.Text", "Limité nombre de couleur");
			Add("FrmMSNCouleur.butoptavance.Text", "Options avancées: Utilisateur expérimenté !");

			Add("FrmMSNCouleur.chkMultiApplyStyleDeco.Text", "Appliquer le style à la décoration");
			Add("FrmMSNCouleur.label8.Text", "Longueur maximum");
			Add("FrmMSNCouleur.grpMultiDeco.Text", "Décoration");
			Add("FrmMSNCouleur.label33.Text", "Couleur du fond:");
			Add("FrmMSNCouleur.label34.Text", "Couleur du texte:");
			Add("FrmMSNCouleur.label32.Text", "Style du pseudo:");
			Add("FrmMSNCouleur.butMultiRemove.Text", "Supprimer les éléments sélectionnés");
			Add("FrmMSNCouleur.butMultiAdd.Text", "Ajouter la couleur");
			Add("FrmMSNCouleur.label31.Text", "Ordre de distribution");
			Add("FrmMSNCouleur.label30.Text", "Palette de couleur");
			Add("FrmMSNCouleur.label29.Text", "Liste des couleurs à utiliser");
			Add("FrmMSNCouleur.label28.Text", "Couleur du fond");
			Add("FrmMSNCouleur.label26.Text", "Ajouter une couleur");
			Add("FrmMSNCouleur.label25.Text", "Mode d'alternance");
			
			Add("FrmMSNCouleur.label10.Text", "Liste des colorations de lettres:");
			Add("FrmMSNCouleur.groupBox3.Text", "Ajouter un style à un groupe de lettre");
			Add("FrmMSNCouleur.txtLettreAperçu.Text", "Aperçu");
			Add("FrmMSNCouleur.label27.Text", "Aperçu:");
			Add("FrmMSNCouleur.label12.Text", "Liste des lettres à coloriser:");
			Add("FrmMSNCouleur.ButLettreAdd.Text", "Ajouter");
			Add("FrmMSNCouleur.label14.Text", "Couleur du texte:");
			Add("FrmMSNCouleur.label15.Text", "Couleur du fond:");
			Add("FrmMSNCouleur.butLettreReset.Text", "Effacer la mise en forme");
			Add("FrmMSNCouleur.ButLettreDel.Text", "Supprimer les éléments sélectionnés");
			Add("FrmMSNCouleur.label24.Text", "Vous pouvez ici colorer uniquement certaine lettre du pseudo. Astuce: Vous pouvez créer un style sur un autre onglet, et ajouté la coloration des lettres par la suite ici");

			Add("FrmMSNCouleur.label49.Text", "Couleur prédéfinit:");
			Add("FrmMSNCouleur.label5.Text", "Caractères prédéfinit:");

			Add("FrmMSNCouleur.groupBox8.Text", "Caractères centraux:");
			Add("FrmMSNCouleur.label44.Text", "Fond:");
			Add("FrmMSNCouleur.label45.Text", "Caractère:");
			Add("FrmMSNCouleur.label46.Text", "Couleur:");
			Add("FrmMSNCouleur.groupBox7.Text", "Caractères de droite:");
			Add("FrmMSNCouleur.label37.Text", "Fond:");
			Add("FrmMSNCouleur.label38.Text", "Caractère:");
			Add("FrmMSNCouleur.label43.Text", "Couleur:");
			Add("FrmMSNCouleur.groupBox6.Text", "Caractères de gauche:");
			Add("FrmMSNCouleur.label39.Text", "Fond:");
			Add("FrmMSNCouleur.label41.Text", "Caractère:");
			Add("FrmMSNCouleur.label42.Text", "Couleur:");
			Add("FrmMSNCouleur.groupBox5.Text", "Texte");
			Add("FrmMSNCouleur.chk3DUnikStyle.Text", "Style unique");
			Add("FrmMSNCouleur.chk3DUnikFond.Text", "Fond unique");
			Add("FrmMSNCouleur.label40.Text", "Couleur du texte:");
			Add("FrmMSNCouleur.label36.Text", "Couleur du fond:");

			Add("FrmMSNCouleur.txtManuelApercu.Text", "Aperçu");
			Add("FrmMSNCouleur.label13.Text", "Utilisez ce mode pour créer vos propres styles personnalisés, ou pour modifier des styles fait avec les autres onglets.");
			Add("FrmMSNCouleur.chkAppliManuelStyle.Text", "Appliquer mise en forme");
			Add("FrmMSNCouleur.butImportContact.Text", "Importer le pseudo d'un contact");
			Add("FrmMSNCouleur.butLirePseudoMSN.Text", "Récupérer mon  pseudo MSN");
			Add("FrmMSNCouleur.chkAppliManuelColorFond.Text", "Appliquer couleur");
			Add("FrmMSNCouleur.chkAppliManuelColorTexte.Text", "Appliquer couleur");
			Add("FrmMSNCouleur.butManuelDeleteStyle.Text", "Effacer la mise en forme");
			Add("FrmMSNCouleur.label11.Text", "Selectionnez le texte dans votre pseudo a mettre en couleur et cliquez sur la couleur que vous désirez appliquer:");
			Add("FrmMSNCouleur.butManuelAppliStyle.Text", "Appliquer la mise en forme");
			Add("FrmMSNCouleur.label16.Text", "Couleur du fond:");
			Add("FrmMSNCouleur.label17.Text", "Couleur du texte:");
			// Captions for the two entries of the contact import menu: online and offline
			// contacts.
			Add("FrmMSNCouleur.MnuImportContactOnline.Text", "En ligne");
			Add("FrmMSNCouleur.MnuImportContactOffline.Text", "Hors ligne");

			Add("FrmMSNCouleur.helpToolStripMenuItem.Text", "Aide");
			Add("FrmMSNCouleur.formatToolStripMenuItem.Text", "Format");
			Add("FrmMSNCouleur.tabPredefinit.Text", "Prédéfinit");
			Add("FrmMSNCouleur.tabLettre.Text", "Lettre");
			Add("FrmMSNCouleur.tabMulti.Text", "Multicolor");
			Add("FrmMSNCouleur.tabDegrade.Text", "Dégradé");
			Add("FrmMSNCouleur.tab3D.Text", "3D");
			Add("FrmMSNCouleur.tabManuel.Text", "Manuel");

			// Decoration-dialog keys use the FrmDecoration prefix. Their label18 and label19 stay
			// distinct from the FrmMSNCouleur keys of the same control names because of that
			// prefix.
			Add("FrmDecoration.Text", "Décoration");
			Add("FrmDecoration.label5.Text", "Décoration");
			Add("FrmDecoration.chkIntegration.Text", "Fusionner le style du texte avec la déco");
			Add("FrmDecoration.grpDecoColor.Text", "Couleur");
			Add("FrmDecoration.label18.Text", "Couleur du texte:");
			Add("FrmDecoration.label19.Text", "Couleur du Fond:");
			Add("FrmDecoration.butValid.Text", "Valider");
			Add("FrmDecoration.butCancel.Text", "Annuler");
			Add("FrmMSNCouleur.label35.Text", "Thèmes");
			// NbChars is a main-form key that does not follow the control .Text pattern.
			Add("FrmMSNCouleur.NbChars", "caractères");
			#endregion
			// OrdColDec completes the distribution orders of the letters group, although it is
			// added outside every region.
			Add("OrdColDec", "Décroissant");
		}

		#endregion
	}
}
