/*
 * Supplies the English text table: Culture names the culture it serves, and InitTranlation fills
 * the inherited store through Add, one key per string. The keys fall into families: option names,
 * palette names, error messages with format placeholders, preset color names, and window captions
 * keyed as form.control.Text. PalColPerso and PalColAll are the keys PaletteCouleurPerso and
 * PaletteCouleurToutes pass to Trans.GetString. The palette loader passes each palette name read
 * from its file, so those keys must match exactly.
 */
using System;

namespace Lantelix.Translation
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal and reachable only from inside
    /// its own assembly.
    /// </summary>
    class LangageTranslationEN : ALangageTranslation
    {
        public override string Culture
        {
            get { return "en"; }
        }


        /// <summary>
        /// Each call adds the whole set again and the method has no guard of its own, so whether a
        /// second call is harmless depends on how the inherited Add treats an existing key.
        /// </summary>
        public override void InitTranlation()
        {
            // Names for the three alternation choices; callers look them up by these exact keys.
            this.Add("AltColLetter", "Letter");
            this.Add("AltColWord", "Word");
            this.Add("AltColStrech", "Strech");

            // Names of the two color ordering choices.
            this.Add("OrdColInc", "Increasing");
            this.Add("OrdColRand", "Random");

            // Palette names. PalColAll and PalColPerso are read back by the palette classes' Name
            // properties each time Name is read, so those two keys must stay as written.
            this.Add("PalColSharp", "Sharp colors");
            this.Add("PalColLight", "Light colors");
            this.Add("PalColDark", "Dark colors");
            this.Add("PalColStd", "Standard colors");
            this.Add("PalColRainbow", "Raiwbow");
            this.Add("PalColAll", "All colors");
            this.Add("PalColPerso", "User colors");

            // Default texts for the nickname and version settings.
            this.Add("ConfDefNick", "Your nickname");
            this.Add("ConfDefVersion", "Version");

            // Two generic list entries, a catch-all "All" and "Others".
            this.Add("ThemeListAll", "All");
            this.Add("ThemeListOthers", "Others");

            // ERROR_CODE.<name> entries describe single items in the error list introduced by
            // ERROR_CODE.message.
            this.Add("ERROR_CODE.bold", "Use of bold style");
            this.Add("ERROR_CODE.italic", "Use of italic style");
            this.Add("ERROR_CODE.underline", "Use of underline style");
            this.Add("ERROR_CODE.strike", "Use of strike style");
            this.Add("ERROR_CODE.textcolor", "Use of text color");
            this.Add("ERROR_CODE.bgcolor", "Use of background color");
            this.Add("ERROR_CODE.smiley", "Use of smiley");
            this.Add("ERROR_CODE.unicode", "Use of unicode chars");
            this.Add("ERROR_CODE.personnalcolor", "Use of private color");
            // Placeholder numbers refer to format arguments, not to their order in the text:
            // argument 0 is the value used and argument 1 the limit, so arguments 20 and 16 read
            // "Autorize: 16, Used: 20".
            this.Add("ERROR_CODE.maxcolor_index", "Index color too high (Autorize: {1}, Used: {0})");
            this.Add("ERROR_CODE.max_len", "Code too long (Autorize: {1}, Used: {0})");
            // {0} receives the format name; message2 is phrased as a question about copying the
            // code anyway.
            this.Add("ERROR_CODE.message", "Text contain no supported style by format {0}, error list:");
            this.Add("ERROR_CODE.message2", "Do-you want copy with the code with errors ?");

            // Display names for the D3D_ preset colors, with D3D_DEFAULT as the default entry.
            this.Add("D3D_DEFAULT", "Default");
            this.Add("D3D_GRAY", "Gray");
            this.Add("D3D_ORANGE", "Orange");
            this.Add("D3D_RED", "Red");
            this.Add("D3D_PINK", "Pink");
            this.Add("D3D_BLUE", "Bleu");
            this.Add("D3D_GREEN", "Green");
            this.Add("D3D_YELLOW", "Yellow");

            this.Add("Decoration", "Decoration");

            // Window captions keyed as FrmMSNCouleur.<control>.Text, one per control property; a
            // control whose name changes no longer matches its key here.
            this.Add("FrmMSNCouleur.label6.Text","Text you should copy and paste (Ctrl+V) over your nickname in MSN");
            this.Add("FrmMSNCouleur.label7.Text","Preview");
            this.Add("FrmMSNCouleur.butCopier.Text","Copy");
            // These texts quote the word they act on, so the quotes are escaped as \" inside the
            // literal.
            this.Add("FrmMSNCouleur.chkColorDit.Text","Colored the word \"says:\"");
            this.Add("FrmMSNCouleur.chkRemoveDit.Text","Mask the word \"say:\" (write in white)");
            this.Add("FrmMSNCouleur.groupBox4.Text","Result");
            this.Add("FrmMSNCouleur.lblLoadPredefinit.Text","Loading ...");
            this.Add("FrmMSNCouleur.groupBox1.Text","Text color");
            this.Add("FrmMSNCouleur.label1.Text","Main color");
            this.Add("FrmMSNCouleur.label2.Text","Gradation color");
            this.Add("FrmMSNCouleur.groupBox2.Text","Back color");
            this.Add("FrmMSNCouleur.label4.Text","Main color");
            this.Add("FrmMSNCouleur.label3.Text","Gradation color");
            this.Add("FrmMSNCouleur.GrpOptAvance.Text","Advanced option");
            this.Add("FrmMSNCouleur.chkNoLimit.Text","No size limit");
            this.Add("FrmMSNCouleur.label23.Text","Actual number color");
            this.Add("FrmMSNCouleur.label21.Text","Style de la décoration:");
            this.Add("FrmMSNCouleur.label20.Text","Nickname style:");
            this.Add("FrmMSNCouleur.chkDecoColor.Text","Intégrer la décoration dans le dégradé");
            this.Add("FrmMSNCouleur.grpDecoColor.Text","Couleur de la décoration");
            this.Add("FrmMSNCouleur.label19.Text","Couleur du fond:");
            this.Add("FrmMSNCouleur.label18.Text","Couleur du texte:");
            this.Add("FrmMSNCouleur.label22.Text","Max number color:");
            this.Add("FrmMSNCouleur.chknbcolor.Text","Limit color number");
            this.Add("FrmMSNCouleur.butoptavance.Text","Advanced options: For advanced users !");
            this.Add("FrmMSNCouleur.chkMultiApplyStyleDeco.Text","Appliquer le style à la décoration");
            this.Add("FrmMSNCouleur.label8.Text","Max lenght");
            this.Add("FrmMSNCouleur.label33.Text","Couleur du fond:");
            this.Add("FrmMSNCouleur.label34.Text","Couleur du texte:");
            this.Add("FrmMSNCouleur.label32.Text","Nickname style:");
            this.Add("FrmMSNCouleur.butMultiRemove.Text","Delete selected items");
            this.Add("FrmMSNCouleur.butMultiAdd.Text","Add color");
            this.Add("FrmMSNCouleur.label31.Text","Order");
            this.Add("FrmMSNCouleur.label30.Text","Color palette");
            this.Add("FrmMSNCouleur.label29.Text","Color list");
            this.Add("FrmMSNCouleur.label28.Text","Back color:");
            this.Add("FrmMSNCouleur.label26.Text","Add color");
            this.Add("FrmMSNCouleur.label25.Text","Alternate mode");
            this.Add("FrmMSNCouleur.label10.Text","Letters color list:");
            this.Add("FrmMSNCouleur.groupBox3.Text","Add style to the letter group");
            this.Add("FrmMSNCouleur.txtLettreAperçu.Text","Preview");
            this.Add("FrmMSNCouleur.label27.Text","Preview:");
            this.Add("FrmMSNCouleur.label12.Text","Letter list to apply color:");
            this.Add("FrmMSNCouleur.ButLettreAdd.Text","Add");
            this.Add("FrmMSNCouleur.label14.Text","Text color:");
            this.Add("FrmMSNCouleur.label15.Text","Back color:");
            this.Add("FrmMSNCouleur.butLettreReset.Text","Delete style");
            this.Add("FrmMSNCouleur.ButLettreDel.Text","Delete selected items");
            this.Add("FrmMSNCouleur.label24.Text","Here you can only paint certain letters from your nickname. Tip: you can create a style in another tab and then paint the letters here.");
            this.Add("FrmMSNCouleur.label49.Text","Defined Color:");
            this.Add("FrmMSNCouleur.label5.Text","Defined Char:");
            this.Add("FrmMSNCouleur.groupBox8.Text","Center Char:");
            this.Add("FrmMSNCouleur.label44.Text","Back:");
            this.Add("FrmMSNCouleur.label45.Text","Char:");
            this.Add("FrmMSNCouleur.label46.Text","Color:");
            this.Add("FrmMSNCouleur.groupBox7.Text","Right Char:");
            this.Add("FrmMSNCouleur.label37.Text","Back:");
            this.Add("FrmMSNCouleur.label38.Text","Char:");
            this.Add("FrmMSNCouleur.label43.Text","Color:");
            this.Add("FrmMSNCouleur.groupBox6.Text","Left Char:");
            this.Add("FrmMSNCouleur.label39.Text","Back:");
            this.Add("FrmMSNCouleur.label41.Text","Char:");
            this.Add("FrmMSNCouleur.label42.Text","Color:");
            this.Add("FrmMSNCouleur.groupBox5.Text","Text");
            this.Add("FrmMSNCouleur.chk3DUnikStyle.Text","Single style");
            this.Add("FrmMSNCouleur.chk3DUnikFond.Text","Single back");
            this.Add("FrmMSNCouleur.label40.Text","Text color:");
            this.Add("FrmMSNCouleur.label36.Text","Back color:");
            this.Add("FrmMSNCouleur.txtManuelApercu.Text","Preview");
            this.Add("FrmMSNCouleur.label13.Text","Use this mode to create your own personalized style, or to change the styles made with the other tabs.");
            this.Add("FrmMSNCouleur.chkAppliManuelStyle.Text","Apply style");
            this.Add("FrmMSNCouleur.butImportContact.Text","Import nickname from one of your contacts");
            this.Add("FrmMSNCouleur.butLirePseudoMSN.Text","Import my MSN nickname");
            this.Add("FrmMSNCouleur.chkAppliManuelColorFond.Text","Apply color");
            this.Add("FrmMSNCouleur.chkAppliManuelColorTexte.Text","Apply color");
            this.Add("FrmMSNCouleur.butManuelDeleteStyle.Text","Delete style");
            this.Add("FrmMSNCouleur.label11.Text","Select the part of nickname you wish to paint and then choose the color:");
            this.Add("FrmMSNCouleur.butManuelAppliStyle.Text","Apply style");
            this.Add("FrmMSNCouleur.label16.Text","Back color:");
            this.Add("FrmMSNCouleur.label17.Text","Text color:");
            // Two entries for the contact import menu: online and offline contacts.
            this.Add("FrmMSNCouleur.MnuImportContactOnline.Text","Online");
            this.Add("FrmMSNCouleur.MnuImportContactOffline.Text","Offline");
            this.Add("FrmMSNCouleur.helpToolStripMenuItem.Text","Help");
            this.Add("FrmMSNCouleur.formatToolStripMenuItem.Text","Format");
            // Captions of the six tab pages, keyed by tab control name.
            this.Add("FrmMSNCouleur.tabPredefinit.Text","Defined");
            this.Add("FrmMSNCouleur.tabLettre.Text","Letter");
            this.Add("FrmMSNCouleur.tabMulti.Text","Multicolor");
            this.Add("FrmMSNCouleur.tabDegrade.Text","Gradation");
            this.Add("FrmMSNCouleur.tab3D.Text","3D");
            this.Add("FrmMSNCouleur.tabManuel.Text","Manual");

            // Captions for the separate FrmDecoration window; FrmDecoration.Text is the window
            // title itself, with no control name between form and property.
            this.Add("FrmDecoration.Text","Decoration");
            this.Add("FrmDecoration.label5.Text","Decoration");
            this.Add("FrmDecoration.chkIntegration.Text","Merge decoration with style");
            this.Add("FrmDecoration.grpDecoColor.Text","Color");
            this.Add("FrmDecoration.label18.Text","Text color:");
            this.Add("FrmDecoration.label19.Text","Back color:");
            this.Add("FrmDecoration.butValid.Text","Valid");
            this.Add("FrmDecoration.butCancel.Text","Cancel");

            this.Add("FrmMSNCouleur.label35.Text", "Thèmes");
        }
    }
}
