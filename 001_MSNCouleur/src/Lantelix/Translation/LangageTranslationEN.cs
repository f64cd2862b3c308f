/*
 * Supplies the English text table for the translation layer. Culture reports the code "en", and
 * InitTranlation passes each key and its English text, in that order, to the inherited Add method.
 * Some keys are bare identifiers for option lists and defaults. ERROR_CODE keys hold messages
 * about codes a format does not support. Keys shaped as Form.control.Property carry a form name, a
 * control name and the property, Text or Tooltip. The class keeps no state of its own; every pair
 * goes only through base.Add.
 */
using System;



namespace Lantelix.Translation
{
    /// <summary>
    /// No access modifier is given, so the class is internal. It overrides Culture and
    /// InitTranlation from ALangageTranslation.
    /// </summary>
    class LangageTranslationEN : ALangageTranslation
    {
        /// <summary>
        /// Returns the same two-letter code on every call, with no region suffix, so it names the
        /// neutral English culture rather than a country-specific one.
        /// </summary>
        public override string Culture
        {
            get
            {
                return "en";
            }
        }
        /// <summary>
        /// Initializes the tranlation.
        /// </summary>
        public override void InitTranlation()
        {
            // The first argument is the lookup key and the second is the shown text; swapping them
            // would register the English text as a key. These three entries name the alternate
            // colouring modes by letter, word or stretch.
            base.Add("AltColLetter", "Letter");
            base.Add("AltColWord", "Word");
            base.Add("AltColStrech", "Strech");

            // Labels for the order in which colours are applied: increasing, decreasing or random.
            base.Add("OrdColInc", "Increasing");
            base.Add("OrdColDec", "Decreasing");
            base.Add("OrdColRand", "Random");

            // Palette names; PalColPerso holds the label for the user's own colours.
            base.Add("PalColSharp", "Sharp colors");
            base.Add("PalColLight", "Light colors");
            base.Add("PalColDark", "Dark colors");
            base.Add("PalColStd", "Standard colors");
            base.Add("PalColRainbow", "Raiwbow");
            base.Add("PalColAll", "All colors");
            base.Add("PalColPerso", "User colors");

            // ConfDefNick is the default nickname text and ConfDefVersion the version label.
            base.Add("ConfDefNick", "Your nickname");
            base.Add("ConfDefVersion", "Version");
        
            // The All and Others entries of the theme list.
            base.Add("ThemeListAll", "All");
            base.Add("ThemeListOthers", "Others");



            // One ERROR_CODE entry per feature; the part after the dot names the style or
            // character use being reported.
            base.Add("ERROR_CODE.bold", "Use of bold style");
            base.Add("ERROR_CODE.italic", "Use of italic style");
            base.Add("ERROR_CODE.underline", "Use of underline style");
            base.Add("ERROR_CODE.strike", "Use of strike style");
            base.Add("ERROR_CODE.textcolor", "Use of text color");
            base.Add("ERROR_CODE.bgcolor", "Use of background color");
            base.Add("ERROR_CODE.smiley", "Use of smiley");
            base.Add("ERROR_CODE.unicode", "Use of unicode chars");
            base.Add("ERROR_CODE.personnalcolor", "Use of private color");
            // The placeholders are numbered by argument, not by position: {0} is the used value
            // and {1} the allowed one. With composite formatting and arguments (12, 8), the text
            // reads "Index color too high (Autorize: 8, Used: 12)", so callers must keep that
            // argument order.
            base.Add("ERROR_CODE.maxcolor_index", "Index color too high (Autorize: {1}, Used: {0})");
            // Uses the same argument order as the colour index message, so the arguments (140,
            // 129) give "(Autorize: 129, Used: 140)".
            base.Add("ERROR_CODE.max_len", "Code too long (Autorize: {1}, Used: {0})");
            // {0} takes the format name. The text ends with a colon so that a list of ERROR_CODE
            // descriptions can follow it.
            base.Add("ERROR_CODE.message", "Text contain no supported style by format {0}, error list:");
            // A yes/no question with no placeholders, so it needs no formatting arguments.
            base.Add("ERROR_CODE.message2", "Do-you want copy with the code with errors ?");

            //FrmMSNCouleur
            base.Add("D3D_DEFAULT", "Default");
			base.Add("D3D_GRAY", "Gray");
			base.Add("D3D_ORANGE", "Orange");
			base.Add("D3D_RED", "Red");
			base.Add("D3D_PINK", "Pink");
			base.Add("D3D_BLUE", "Bleu");
			base.Add("D3D_GREEN", "Green");
			base.Add("D3D_YELLOW", "Yellow");
			base.Add("Decoration", "Decoration");
			
            // From here, keys follow Form.control.Property. In this key, FrmMSNCouleur is the
            // form, label6 the control and Text the property the string is meant for.
            base.Add("FrmMSNCouleur.label6.Text", "Text you should copy and paste (Ctrl+V) over your nickname in MSN");
            base.Add("FrmMSNCouleur.label7.Text", "Preview");
            base.Add("FrmMSNCouleur.butCopier.Text", "Copy");
            // The inner quotes are escaped, so the displayed text shows "says:" inside quotation
            // marks.
            base.Add("FrmMSNCouleur.chkColorDit.Text", "Colored the word \"says:\"");
            base.Add("FrmMSNCouleur.chkRemoveDit.Text", "Mask the word \"say:\" (write in white)");

            //FrmMSNCouleur : Tab predefinit
            base.Add("FrmMSNCouleur.groupBox4.Text", "Result");
            base.Add("FrmMSNCouleur.lblLoadPredefinit.Text", "Loading ...");

            //FrmMSNCouleur : Tab degrade            
            base.Add("FrmMSNCouleur.groupBox1.Text", "Text color");
            base.Add("FrmMSNCouleur.label1.Text", "Main color");
            base.Add("FrmMSNCouleur.label2.Text", "Gradation color");
            base.Add("FrmMSNCouleur.groupBox2.Text", "Back color");
            base.Add("FrmMSNCouleur.label4.Text", "Main color");
            base.Add("FrmMSNCouleur.label3.Text", "Gradation color");
            base.Add("FrmMSNCouleur.GrpOptAvance.Text", "Advanced option");
            base.Add("FrmMSNCouleur.chkNoLimit.Text", "No size limit");
            base.Add("FrmMSNCouleur.label23.Text", "Actual number color");

            base.Add("FrmMSNCouleur.label21.Text", "Style de la décoration:");
            base.Add("FrmMSNCouleur.label20.Text", "Nickname style:");        
            base.Add("FrmMSNCouleur.chkDecoColor.Text", "Intégrer la décoration dans le dégradé");
            base.Add("FrmMSNCouleur.grpDecoColor.Text", "Couleur de la décoration");
            base.Add("FrmMSNCouleur.label19.Text", "Couleur du fond:");
            base.Add("FrmMSNCouleur.label18.Text", "Couleur du texte:");
            
            // Pairs the maximum colour count label with the checkbox that turns the limit on.
            base.Add("FrmMSNCouleur.label22.Text", "Max number color:");
            base.Add("FrmMSNCouleur.chknbcolor.Text", "Limit color number");

            base.Add("FrmMSNCouleur.butoptavance.Text", "Advanced options: For advanced users !");
            base.Add("FrmMSNCouleur.chkMultiApplyStyleDeco.Text", "Appliquer le style à la décoration");
            base.Add("FrmMSNCouleur.label8.Text", "Max lenght");


            //FrmMSNCouleur : Tab Multicolor
            base.Add("FrmMSNCouleur.label33.Text", "Couleur du fond:");
            base.Add("FrmMSNCouleur.label34.Text", "Couleur du texte:");
            base.Add("FrmMSNCouleur.label32.Text", "Nickname style:");
            // The multicolour tab has buttons to add colours and to delete selected items, plus
            // labels for order, palette, colour list and alternate mode.
            base.Add("FrmMSNCouleur.butMultiRemove.Text", "Delete selected items");
            base.Add("FrmMSNCouleur.butMultiAdd.Text", "Add color");
            base.Add("FrmMSNCouleur.label31.Text", "Order");
            base.Add("FrmMSNCouleur.label30.Text", "Color palette");
            base.Add("FrmMSNCouleur.label29.Text", "Color list");
            base.Add("FrmMSNCouleur.label28.Text", "Back color:");
            base.Add("FrmMSNCouleur.label26.Text", "Add color");
            base.Add("FrmMSNCouleur.label25.Text", "Alternate mode");
            
            //FrmMSNCouleur : Tab Lettre
            base.Add("FrmMSNCouleur.label10.Text", "Letters color list:");
            base.Add("FrmMSNCouleur.groupBox3.Text", "Add style to the letter group");
            base.Add("FrmMSNCouleur.txtLettreAperçu.Text", "Preview");
            base.Add("FrmMSNCouleur.label27.Text", "Preview:");
            base.Add("FrmMSNCouleur.label12.Text", "Letter list to apply color:");
            base.Add("FrmMSNCouleur.ButLettreAdd.Text", "Add");
            base.Add("FrmMSNCouleur.label14.Text", "Text color:");
            base.Add("FrmMSNCouleur.label15.Text", "Back color:");
            base.Add("FrmMSNCouleur.butLettreReset.Text", "Delete style");
            base.Add("FrmMSNCouleur.ButLettreDel.Text", "Delete selected items");
            base.Add("FrmMSNCouleur.label24.Text", "Here you can only paint certain letters from your nickname. Tip: you can create a style in another tab and then paint the letters here.");
            
            //FrmMSNCouleur : Tab 3D
            base.Add("FrmMSNCouleur.label49.Text", "Defined Color:");
            base.Add("FrmMSNCouleur.label5.Text", "Defined Char:");
            //Center style
            base.Add("FrmMSNCouleur.groupBox8.Text", "Center Char:");
            base.Add("FrmMSNCouleur.label44.Text", "Back:");
            base.Add("FrmMSNCouleur.label45.Text", "Char:");
            base.Add("FrmMSNCouleur.label46.Text", "Color:");
            //Right style
            base.Add("FrmMSNCouleur.groupBox7.Text", "Right Char:");
            base.Add("FrmMSNCouleur.label37.Text", "Back:");
            base.Add("FrmMSNCouleur.label38.Text", "Char:");
            base.Add("FrmMSNCouleur.label43.Text", "Color:");
            //Left style
            base.Add("FrmMSNCouleur.groupBox6.Text", "Left Char:");
            base.Add("FrmMSNCouleur.label39.Text", "Back:");
            base.Add("FrmMSNCouleur.label41.Text", "Char:");
            base.Add("FrmMSNCouleur.label42.Text", "Color:");

            //Options
            base.Add("FrmMSNCouleur.groupBox5.Text", "Text");
            base.Add("FrmMSNCouleur.chk3DUnikStyle.Text", "Single style");
            base.Add("FrmMSNCouleur.chk3DUnikFond.Text", "Single back");
            base.Add("FrmMSNCouleur.label40.Text", "Text color:");
            base.Add("FrmMSNCouleur.label36.Text", "Back color:");

            
            //FrmMSNCouleur : Tab Manuel
            base.Add("FrmMSNCouleur.txtManuelApercu.Text", "Preview");
            base.Add("FrmMSNCouleur.label13.Text", "Use this mode to create your own personalized style, or to change the styles made with the other tabs.");
            base.Add("FrmMSNCouleur.chkAppliManuelStyle.Text", "Apply style");         
            base.Add("FrmMSNCouleur.butImportContact.Text", "Import nickname from one of your contacts");
            base.Add("FrmMSNCouleur.butLirePseudoMSN.Text", "Import my MSN nickname");
            base.Add("FrmMSNCouleur.chkAppliManuelColorFond.Text", "Apply color");
            base.Add("FrmMSNCouleur.chkAppliManuelColorTexte.Text", "Apply color");
            base.Add("FrmMSNCouleur.butManuelDeleteStyle.Text", "Delete style");
            base.Add("FrmMSNCouleur.label11.Text", "Select the part of nickname you wish to paint and then choose the color:");
            base.Add("FrmMSNCouleur.butManuelAppliStyle.Text", "Apply style");
            base.Add("FrmMSNCouleur.label16.Text", "Back color:");
            base.Add("FrmMSNCouleur.label17.Text", "Text color:");
            
            


            //FrmMSNCouleur : Form Menu
            base.Add("FrmMSNCouleur.MnuImportContactOnline.Text", "Online");
            base.Add("FrmMSNCouleur.MnuImportContactOffline.Text", "Offline");
            base.Add("FrmMSNCouleur.helpToolStripMenuItem.Text", "Help");
            base.Add("FrmMSNCouleur.formatToolStripMenuItem.Text", "Format");

            //Form tab transalte
            base.Add("FrmMSNCouleur.tabPredefinit.Text", "Defined");
            base.Add("FrmMSNCouleur.tabLettre.Text", "Letter");
            base.Add("FrmMSNCouleur.tabMulti.Text", "Multicolor");
            base.Add("FrmMSNCouleur.tabDegrade.Text", "Gradation");
            base.Add("FrmMSNCouleur.tab3D.Text", "3D");
            base.Add("FrmMSNCouleur.tabManuel.Text", "Manual");


            //FrmDecoration
            base.Add("FrmDecoration.Text", "Decoration");
            base.Add("FrmDecoration.label5.Text", "Decoration");
            base.Add("FrmDecoration.chkIntegration.Text", "Merge decoration with style");
            base.Add("FrmDecoration.grpDecoColor.Text", "Color");
            base.Add("FrmDecoration.label18.Text", "Text color:");
            base.Add("FrmDecoration.label19.Text", "Back color:");
            base.Add("FrmDecoration.butValid.Text", "Valid");
            base.Add("FrmDecoration.butCancel.Text", "Cancel");

            base.Add("FrmMSNCouleur.label35.Text", "Thèmes");

            // Keys ending in .Tooltip give hover text rather than control text, so butCopier has
            // two separate entries. FrmMSNCouleur.NbChars has no property suffix and gives the
            // word shown after a character count.
            base.Add("FrmMSNCouleur.butHelp.Tooltip", "Help");
            base.Add("FrmMSNCouleur.NbChars", "characters");
            base.Add("FrmMSNCouleur.butModif.Tooltip", "Motif");
            base.Add("FrmMSNCouleur.butInsertSmiley.Tooltip", "Smiley");
            base.Add("FrmMSNCouleur.chkMultiLine.Tooltip", "Multiple-line mode");
            base.Add("FrmMSNCouleur.txtPseudo.Tooltip", "Enter here your text/nickname");
            base.Add("FrmMSNCouleur.cboLeet.Tooltip", "Choose a Leeter here");
            base.Add("FrmMSNCouleur.butPreviewDeco.Tooltip", "Click here to choose a decoration");
            base.Add("FrmMSNCouleur.richTxtPreview.Tooltip", "Preview of your formated pseudo");            
            base.Add("FrmMSNCouleur.txtCodeColor.Tooltip", "Color code to use");
            base.Add("FrmMSNCouleur.butCopier.Tooltip", "Click here to copy codes of your formated text/nickname");
            

            //FrmMotif
            base.Add("FrmMotif.tabLettre.Text", "  Letters  ");
            base.Add("FrmMotif.tabVisage.Text", "  Faces  ");
            base.Add("FrmMotif.tabMotif.Text", "  Motifs  ");
            base.Add("FrmMotif.Text", "Faces");

            // The doubled backslash is a C# escape, so the stored text begins with "/!\".
            base.Add("FrmMotif.lblCopyright.Text", "/!\\ Part of decorations presented are the property of Pixel-Garden, any reproduction is prohibited.");
        }
    }
}
