/*
 * Adapts DocumentWriter to a TX Text Control editor. Commands arrive through the overridden
 * methods and are applied to the active TextControl's selection, and selection changes flow back
 * as a TextFormatState in the TxtSelect event. Controls are created and switched through
 * UseDocManager, using the DocumentManager copied in by InitDocManager, so InitDocManager must run
 * first. UseDocManager(1) must come before any editing call, because TxtControl and the spell
 * checkers stay null until a control exists. Handlers share the active control, the active header
 * or footer and the IgnoreEvent flag. Variable fields are filled from a separator-delimited
 * string, either in place or on a hidden print copy.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using TXTextControl;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;

namespace WelleNex.KingNotes.PresentationLayer
{
    //----------------------------------
    // Thema: Implementiert DocumentWriter für den TX-Writer
    //        enthält alle Methoden für die Textformatierung und Bearbeitung
    //------------------------------
    public class DocWriterTx : DocumentWriter
    {
        /// <summary>
        /// Module identifier passed to PublicCode.WriteErrorLog together with a method label such
        /// as "Start", "Load" or "Export".
        /// </summary>
        private string ModulName = "WelleNex.KingNotes.PresentationLayer.DocWriterTx";
        /// <summary>
        /// Controls created by AddControl, kept in creation order. A DocumentID n maps to index n -
        /// 1, so the first control has ID 1 and sits at index 0.
        /// </summary>
        List<TXTextControl.TextControl> TextControlCollection = new List<TXTextControl.TextControl>();
        /// <summary>
        /// Raised by OnTxtSelect at the end of UpdateFormatStateObj, so subscribers can enable and
        /// toggle their buttons from the current selection.
        /// </summary>
        public override event TxtSelEventHandler TxtSelect;
        /// <summary>
        /// Count of controls created so far. AddControl increments it and hands the new value out
        /// as the DocumentID. It is still 0 while the first control is being configured, which is
        /// the only time SetControlProperty applies its setup.
        /// </summary>
        private int DocCount = 0;
        /// <summary>
        /// Set to true around AddText, AddObject, RemoveObject and DriveTable. While it is true,
        /// the Changed, InputPositionChanged and left-click handlers skip UpdateFormatStateObj, so
        /// edits made from code do not push a format state out in the middle of an operation.
        /// </summary>
        private bool IgnoreEvent = false;
        /// <summary>
        /// The active control that the editing, loading, printing and export methods work on. It is
        /// null until the first AddControl and is reassigned by SetTextControl.
        /// </summary>
        private TXTextControl.TextControl TxtControl;
        /// <summary>
        /// Created anew on each AddControl, but attached to the control only when
        /// SetControlProperty takes its first-control branch.
        /// </summary>
        private TXTextControl.RulerBar TopBar;
        private TXTextControl.RulerBar SideBar;
        private TXTextControl.StatusBar StatusBarDown;
        /// <summary>
        /// Header or footer currently opened for editing, set by HeaderFooterActivated and cleared
        /// by HeaderFooterDeactivated. While it is non-null, left clicks do not refresh the format
        /// state, AddPageNum can insert numbers, and SwitchHeadFoot toggles relative to its type.
        /// </summary>
        private TXTextControl.HeaderFooter CurrentHeadFoot;
        /// <summary>
        /// Copy of the base class DocManager, set by InitDocManager. Its MainControl hosts the
        /// controls, and its DocumentID selects the active one.
        /// </summary>
        private DocumentManager DocMan;
        /// <summary>
        /// Created in Init and also handed to the DocumentManager as TextState.
        /// UpdateFormatStateObj overwrites its fields in place and sends that same instance in each
        /// TxtSelEventArgs.
        /// </summary>
        private TextFormatState TxtFormatState;
        /// <summary>
        /// Built by InitContextMenu. MouseDown looks its items up by name, and the as-you-type
        /// spell checker uses it as its default context menu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip TxtContextMenu;
        /// <summary>
        /// Spell checking parts created in SetControlProperty for the first control only. They are
        /// null before then, so SpellCheck, SpellAsYouType and Load depend on a control having been
        /// added.
        /// </summary>
        private Keyoti.RapidSpell.TX.RapidSpellAsYouType rapidSpellAsYouType1;
        private Keyoti.RapidSpell.TX.RapidSpellDialog rapidSpellDialog1;
        private Keyoti.RapidSpell.TX.RapidSpellAYTDialogCoupler rapidSpellAYTDialogCoupler1;
        /// <summary>
        /// Constructor
        /// </summary>
        public DocWriterTx()
        {
            // Init and InitContextMenu both run before any control exists, so the format state and
            // TxtContextMenu are ready when the first AddControl wires the spell checker to the
            // menu.
            Init();
            InitContextMenu();
        }
        //-----------------------
        // initialize spellcheck
        //-----------------------
        private void InitSpellDialog()
        {
            // Configures the modal spell-check dialog for whatever control TxtControl holds at
            // call time. It uses German parsing and interface, checks compound words, skips fields
            // and uses the user dictionary file userdictionary.txt.
            rapidSpellDialog1 = new Keyoti.RapidSpell.TX.RapidSpellDialog();
            rapidSpellDialog1.TextControl = TxtControl;
            rapidSpellDialog1.CheckCompoundWords = true;
            rapidSpellDialog1.GUILanguage = Keyoti.RapidSpell.LanguageType.German_DE;
            rapidSpellDialog1.LanguageParser = Keyoti.RapidSpell.LanguageType.German_DE;
            rapidSpellDialog1.CheckDisabledTextBoxes = true;
            rapidSpellDialog1.IgnoreAllFields = true;
            rapidSpellDialog1.UserDictionaryFile = "userdictionary.txt";
            rapidSpellDialog1.Modal = true;
        }
        /// <summary>
        /// Applies the same language, compound word, field and dictionary settings as the dialog,
        /// this time to the check-as-you-type component. TxtContextMenu must already exist, since
        /// it becomes the component's default menu.
        /// </summary>
        private void InitSpellAsYouType()
        {
            rapidSpellAsYouType1 = new Keyoti.RapidSpell.TX.RapidSpellAsYouType();
            rapidSpellAsYouType1.TextControl = TxtControl;
            rapidSpellAsYouType1.ContextMenuStripDefault = TxtContextMenu;
            rapidSpellAsYouType1.CheckCompoundWords = true;
            rapidSpellAsYouType1.GUILanguage = Keyoti.RapidSpell.LanguageType.German_DE;
            rapidSpellAsYouType1.LanguageParser = Keyoti.RapidSpell.LanguageType.German_DE;
            rapidSpellAsYouType1.CheckDisabledTextBoxes = true;
            rapidSpellAsYouType1.IgnoreAllFields = true;
            rapidSpellAsYouType1.UserDictionaryFile = "userdictionary.txt";
            // Writes the dictionary file path resolved by the component to the console output.
            Console.WriteLine(rapidSpellAsYouType1.DictFilePath);
        }
        /// <summary>
        /// Initialieren des DocumntManagers
        /// </summary>
        public override void InitDocManager()
        {
            // Must be called before UseDocManager, because AddControl, SetTextControl and
            // RemoveControl dereference DocMan.
            DocMan = DocManager;
        }
        //--------------------------
        // File Handler überschreiben
        //--------------------------
        public override void UseDocManager(int ActionType)
        {
            // Action codes: 1 adds a control, 2 switches to the control named by
            // DocMan.DocumentID, 3 clears the active control, 4 copies its text into
            // DocMan.DocumentContent, and 5 focuses it. Any other value does nothing.
            if (ActionType == 1) AddControl();                           // Neuen Reiter/TextControl anlegen
            if (ActionType == 2) SetControl();                           // Control wurde gewechselt
            if (ActionType == 3) RemoveControl();                        // Control wurde gelöscht
            if (ActionType == 4) SetDocumentContent();
            if (ActionType == 5) SetFocus();
        }
        private void SetFocus()
        {
            try
            {
                // Throws when no control has been added yet, since TxtControl is null; the
                // exception text is then shown in a message box.
                TxtControl.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Neues Control hinzufügen
        /// </summary>
        private void AddControl()
        {
            try
            {
                // Every call creates a fresh control with its own rulers and status bar, then
                // configures them before they are hosted.
                TxtControl = new TXTextControl.TextControl();
                TopBar = new TXTextControl.RulerBar();
                SideBar = new TXTextControl.RulerBar();
                StatusBarDown = new TXTextControl.StatusBar();
                SetControlProperty();
                // The Fill-docked control is added first, so it sits at index 0 of the Controls
                // collection. WinForms lays docked controls out in reverse order, so this control
                // only takes the space left by the rulers and status bar.
                DocMan.MainControl.Controls.Add(TxtControl);
                DocMan.MainControl.Controls.Add(SideBar);
                DocMan.MainControl.Controls.Add(TopBar);
                DocMan.MainControl.Controls.Add(StatusBarDown);

                // Registration, count and ID go together. On the third call DocCount becomes 3 and
                // DocumentID becomes 3, so SetTextControl picks TextControlCollection[2], the
                // control just added. DocumentContent is reset to an empty string for the new
                // document.
                TextControlCollection.Add(TxtControl);
                DocCount++;
                DocMan.DocumentID = DocCount;
                DocMan.DocumentContent = "";
                SetTextControl();
            }
            catch (Exception ex)
            {
                // Any failure while creating or hosting the control is logged with the label
                // "Start" instead of being thrown to the caller.
                PublicCode.WriteErrorLog(ex.Message, ModulName, "Start");
            }
        }
        /// <summary>
        /// Holt den Text des akt. Docs und stellt ihn bereit
        /// </summary>
        private void SetDocumentContent()
        {
            try
            {
                // Copies plain text only; formatting, fields and images are not carried into
                // DocumentContent.
                DocMan.DocumentContent = TxtControl.Text;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Einstellen des Strings für die Ausgabe
        /// </summary>
        private void SetControl()
        {
            // Reads DocMan.DocumentID, so the caller sets the ID of the wanted document before
            // sending action 2.
            SetTextControl();

        }
        /// <summary>
        /// Control verwerfen
        /// </summary>
        private void RemoveControl()
        {
            // Only the active control's contents are reset. The control stays in
            // TextControlCollection and in MainControl, so DocCount and the IDs of the other
            // documents do not change.
            if (DocMan.MainControl.Controls.Count > 0) ClearText();

        }

        private void SetControlProperty()
        {
            // This runs before AddControl increments DocCount, so the branch is taken on the first
            // call only. Controls added later get no docking, ruler or status bar binding, event
            // handlers or spell checking from here.
            if (DocCount == 0)
            {
                TxtControl.Dock = DockStyle.Fill;
                TxtControl.ViewMode = TXTextControl.ViewMode.PageView;
                TopBar.Dock = DockStyle.Top;
                TopBar.Alignment = RulerBarAlignment.Top;
                SideBar.Dock = DockStyle.Left;
                SideBar.Alignment = RulerBarAlignment.Left;
                StatusBarDown.Dock = DockStyle.Bottom;
                //----------------------
                // sets the text controls rulerbar and statusbar
                //----------------------
                TxtControl.RulerBar = TopBar;
                // Links the separately created bars to this control so they show its rulers and
                // status.
                TxtControl.VerticalRulerBar = SideBar;
                TxtControl.StatusBar = StatusBarDown;
                //-----------------
                //set eventhandler
                //-----------------
                TxtControl.BorderStyle = TXTextControl.BorderStyle.FixedSingle;
                TxtControl.BackgroundStyle = TXTextControl.BackgroundStyle.Frame;
                TxtControl.Font = new Font("Arial", 9);
                // Changed keeps the header and footer fields current and refreshes the format
                // state. InputPositionChanged and MouseDown refresh it on caret moves and clicks,
                // and the header and footer events maintain CurrentHeadFoot.
                TxtControl.Changed += new EventHandler(TxtControlChanged);
                TxtControl.MouseDown += new MouseEventHandler(TxtControl_MouseDown);
                TxtControl.InputPositionChanged += new EventHandler(TxtControl_InputPositionChanged);
                TxtControl.HeaderFooterActivated += new TXTextControl.HeaderFooterEventHandler(TxtControl_HeaderFooterActivated);
                TxtControl.HeaderFooterDeactivated += new TXTextControl.HeaderFooterEventHandler(TxtControl_HeaderFooterDeactivated);
                TxtControl.ImageRightClicked += new TXTextControl.ImageEventHandler(TxtControl_ImageRightClicked);
                TxtControl.TextFrameRightClicked += new TXTextControl.TextFrameEventHandler(TxtControl_TextFrameRightClicked);
                TxtControl.TextFrameClicked += new TXTextControl.TextFrameEventHandler(TxtControl_TextFrameClicked);
                //-----
                // Setzen
                //-----
                TxtControl.TextFieldChanged += new TXTextControl.TextFieldEventHandler(TxtControl_TextFieldChanged);

                //----------------
                // Startet den Rapid Spell Checker
                //----------------
                InitSpellAsYouType();
                // Both spell components are bound to the new control, and the coupler then links
                // them to each other.
                InitSpellDialog();
                rapidSpellAYTDialogCoupler1 = new Keyoti.RapidSpell.TX.RapidSpellAYTDialogCoupler();
                rapidSpellAYTDialogCoupler1.RapidSpellAsYouType = rapidSpellAsYouType1;
                rapidSpellAYTDialogCoupler1.RapidSpellDialog = rapidSpellDialog1;
            }
        }
        /// <summary>
        /// Invoked through AddText with TextType.HeaderFooter. The first call on a document adds a
        /// Header, turns on double-click activation with a colored background and activates it.
        /// Later calls swap the active header or footer with its first-page partner, creating the
        /// partner when it is missing. For example, while Header is active the call opens
        /// FirstPageHeader, and the next call opens Header again.
        /// </summary>
        private void SwitchHeadFoot()
        {
            try
            {
                TXTextControl.HeaderFooter hf;
                // A count of 0 means the document has no header or footer yet, so the activation
                // style is set only on that first call.
                if (TxtControl.HeadersAndFooters.Count == 0)
                {
                    TxtControl.HeadersAndFooters.Add(HeaderFooterType.Header);
                    TxtControl.HeaderFooterActivationStyle =
                      HeaderFooterActivationStyle.ShowOnMouseDoubleClick |
                      HeaderFooterActivationStyle.ColorBackground;
                    hf = TxtControl.HeadersAndFooters.GetItem(HeaderFooterType.Header);
                    if (hf != null) hf.Activate();
                }
                else
                {
                    if (CurrentHeadFoot != null)
                    {
                        switch (CurrentHeadFoot.Type)
                        {
                            case HeaderFooterType.FirstPageHeader:
                                if (TxtControl.HeadersAndFooters.GetItem(HeaderFooterType.Header) != null)
                                    TxtControl.HeadersAndFooters.GetItem(HeaderFooterType.Header).Activate();
                                else
                                {
                                    TxtControl.HeadersAndFooters.Add(HeaderFooterType.Header);
                                    TxtControl.HeadersAndFooters.GetItem(HeaderFooterType.Header).Activate();
                                }
                                break;
                            case HeaderFooterType.Header:
                                if (TxtControl.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageHeader) != null)
                                    TxtControl.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageHeader).Activate();
                                else
                                {
                                    TxtControl.HeadersAndFooters.Add(HeaderFooterType.FirstPageHeader);
                                    TxtControl.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageHeader).Activate();
                                }
                                break;
                            case HeaderFooterType.FirstPageFooter:
                                if (TxtControl.HeadersAndFooters.GetItem(HeaderFooterType.Footer) != null)
                                    TxtControl.HeadersAndFooters.GetItem(HeaderFooterType.Footer).Activate();
                                else
                                {
                                    TxtControl.HeadersAndFooters.Add(HeaderFooterType.Footer);
                                    TxtControl.HeadersAndFooters.GetItem(HeaderFooterType.Footer).Activate();
                                }
                                break;
                            case HeaderFooterType.Footer:
                                if (TxtControl.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageFooter) != null)
                                    TxtControl.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageFooter).Activate();
                                else
                                {
                                    TxtControl.HeadersAndFooters.Add(HeaderFooterType.FirstPageFooter);
                                    TxtControl.HeadersAndFooters.GetItem(HeaderFooterType.FirstPageFooter).Activate();
                                }
                                break;
                            // The combined Header and Footer flag value is matched and left
                            // without action.
                            case HeaderFooterType.Header | HeaderFooterType.Footer:
                                break;
                        }
                    }
                    else
                    {
                        // With nothing active, the existing Header is opened. If GetItem returns
                        // null, the resulting exception reaches the catch below, and like any
                        // other failure here it is dropped without a log entry or message.
                        TxtControl.HeadersAndFooters.GetItem(HeaderFooterType.Header).Activate();
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        private void SetTextControl()
        {
            // DocumentID is 1-based, and IDs outside 1..Count, including 0, leave TxtControl
            // unchanged. With 3 controls, ID 2 selects index 1, while ID 4 keeps the current
            // control.
            if (DocMan.DocumentID > 0 && DocMan.DocumentID <= TextControlCollection.Count) TxtControl = TextControlCollection[DocMan.DocumentID - 1];
        }
        private void Init()
        {
            // Starts the shared state with Arial and "9", the same face and size that
            // SetControlProperty gives the control. The size is kept as a string, like the value
            // UpdateFormatStateObj writes after dividing by 20.
            TxtFormatState = new TextFormatState("Arial", 9.ToString()); 
            // The manager receives TxtFormatState, so it exposes the same object that the handlers
            // update.
            _DocManager = new DocumentManager();
            _DocManager.TextState = TxtFormatState;
        }

        private void InitContextMenu()
        {
            // The null check keeps the menu from being built twice.
            if (TxtContextMenu == null)
            {
                TxtContextMenu = new System.Windows.Forms.ContextMenuStrip();
                List<ToolStripMenuItem> Items = new List<ToolStripMenuItem>();
                // The last constructor argument is the item's Name. MouseDown reads items by the
                // names Zeichen, Absatz, Tabelleneigenschaften and Hypertext-Link einfügen, so
                // these strings must match there.
                Items.Add(new ToolStripMenuItem("Ausschneiden", WelleNex.KingNotes.PresentationLayer.Properties.Resources.ausschneiden16, new EventHandler(ContextItems_Cut_Click), "Ausschneiden"));
                Items.Add(new ToolStripMenuItem("Kopieren", WelleNex.KingNotes.PresentationLayer.Properties.Resources.kopieren, new EventHandler(ContextItems_Copy_Click), "Kopieren"));
                Items.Add(new ToolStripMenuItem("Einfügen", WelleNex.KingNotes.PresentationLayer.Properties.Resources.paste1, new EventHandler(ContextItems_Paste_Click), "Einfügen"));
                Items.Add(new ToolStripMenuItem("Zeichen...", WelleNex.KingNotes.PresentationLayer.Properties.Resources.zeichen16, new EventHandler(ContextItems_Font_Click), "Zeichen"));
                Items.Add(new ToolStripMenuItem("Absatz...", WelleNex.KingNotes.PresentationLayer.Properties.Resources.absatz16, new EventHandler(ContextItems_Paragraph_Click), "Absatz"));
                Items.Add(new ToolStripMenuItem("Tabelleneigenschaften", null, new EventHandler(ContextItems_TableSettings_Click), "Tabelleneigenschaften"));
                Items.Add(new ToolStripMenuItem("Hypertext-Link einfügen", null, new EventHandler(ContextItems_Hyperlink_Click), "Hypertext-Link einfügen"));


                for (int i = 0; i < Items.Count; i++) TxtContextMenu.Items.Add(Items[i]);

                // Each insert shifts the later items, so each index already counts the earlier
                // separators. After the insert at 3 the list has 8 entries and index 6 lands
                // before Tabelleneigenschaften; index 8 then lands before Hypertext-Link einfügen.
                // The result is four groups: clipboard, Zeichen and Absatz, table, and link.
                TxtContextMenu.Items.Insert(3, new ToolStripSeparator());
                TxtContextMenu.Items.Insert(6, new ToolStripSeparator());
                TxtContextMenu.Items.Insert(8, new ToolStripSeparator());
            }
        }
        //----------------------------
        // Event-Handler
        //----------------------------

        /// <summary>
        /// after selectionstate changed the active document will refreshed
        /// </summary>
        void TxtControlChanged(object sender, EventArgs e)
        {
            TxtControl.Focus();
            // Each header or footer holds its own total pages field, and all of them are updated.
            foreach (TXTextControl.HeaderFooter HeadFoot in TxtControl.HeadersAndFooters)
                foreach (TXTextControl.TextField Field in HeadFoot.TextFields) Field.Text = TxtControl.Pages.ToString();
            // The field update above runs before this check, so page counts refresh even during
            // edits made from code; only the format state refresh is suppressed.
            if (IgnoreEvent == true) return;
            UpdateFormatStateObj();
        }
        /// <summary>
        /// Hier werden alle Buttons auf dem Ribbon geändert, abhängig von der Art der Selektion
        /// Bsp.: Selektion kommt aus Tabelle, Änderung Tabellentools von disabled zu enabled
        /// </summary>
        protected virtual void OnTxtSelect(TxtSelEventArgs SelectionArgs)
        {
            // The null check covers the case where no handler has subscribed.
            if (TxtSelect != null)
                TxtSelect(this, SelectionArgs);
        }
        /// <summary>
        /// Wird die Selektion verändert, so muss das Control verständigt werden.
        /// Das verhindert durch setzen der zugehörigen Variablen der TxtSelEventArgs - Klasse
        /// </summary>
        void TxtControl_InputPositionChanged(object sender, System.EventArgs e)
        {
            // Caret moves refresh the format state unless an insert from code is running.
            if (IgnoreEvent == true) return;
            UpdateFormatStateObj();
        }
        private void UpdateFormatStateObj()
        {
            //-----------------
            // einstellen des FormatStateObjektes
            // auswerten wird im Ribbon
            //-----------------
            TxtFormatState.Bold = TxtControl.Selection.Bold;
            TxtFormatState.Italic = TxtControl.Selection.Italic;
            // Only the Single style counts as underlined; any other underline style reports false,
            // matching SetUnderline, which sets only Single or None.
            TxtFormatState.Underline = TxtControl.Selection.Underline == FontUnderlineStyle.Single;
            TxtFormatState.Strikeout = TxtControl.Selection.Strikeout;
            TxtFormatState.Numbering = TxtControl.Selection.ListFormat.Type == ListType.Numbered;
            TxtFormatState.Bullets = TxtControl.Selection.ListFormat.Type == ListType.Bulleted;
            // At most one of the three alignment flags is true; a justified or other alignment
            // leaves all three false.
            TxtFormatState.Left = TxtControl.Selection.ParagraphFormat.Alignment == TXTextControl.HorizontalAlignment.Left;
            TxtFormatState.Center = TxtControl.Selection.ParagraphFormat.Alignment == TXTextControl.HorizontalAlignment.Center;
            TxtFormatState.Right = TxtControl.Selection.ParagraphFormat.Alignment == TXTextControl.HorizontalAlignment.Right;
            // When the selection mixes fonts or sizes, the state reports an empty string instead
            // of one value. The size is divided by 20, the inverse of SetFontSize, so a stored 240
            // reports "12".
            if (TxtControl.Selection.IsCommonValueSelected(TXTextControl.Selection.Attribute.FontName)) TxtFormatState.FontName = TxtControl.Selection.FontName; else TxtFormatState.FontName = "";
            if (TxtControl.Selection.IsCommonValueSelected(TXTextControl.Selection.Attribute.FontSize)) TxtFormatState.FontSize = (TxtControl.Selection.FontSize / 20).ToString(); else TxtFormatState.FontSize = "";
            //------------------
            // setzen des PageNumber-Flag, wenn im Headerfooter ein Feld gefunden wird
            // wird für das einstellen des Ribbons verwendet, für die Headertools
            //------------------
            TxtFormatState.PageNumActive = false;
            TxtControl.Focus();
            if (CurrentHeadFoot != null)
            {
                // PageNumActive becomes true only while a header or footer is active and it has no
                // page number field yet; outside headers it stays false.
                TxtFormatState.PageNumActive = CurrentHeadFoot.PageNumberFields.Count == 0;
                TxtControl.Focus();
            }
            // The args wrap the shared TxtFormatState, so subscribers receive the same object
            // every time.
            TxtSelEventArgs SelectionArgs = new TxtSelEventArgs(TxtFormatState);
            OnTxtSelect(SelectionArgs);
        }
        /// <summary>
        /// Mausklick auf das TXTControl
        /// </summary>
        void TxtControl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Zeichen and Absatz are enabled only when something is selected.
                // Tabelleneigenschaften is enabled only when Tables.GetItem() finds a table at the
                // input position.
                TxtContextMenu.Items["Zeichen"].Enabled = TxtControl.Selection.Length == 0 ? false : true;
                TxtContextMenu.Items["Absatz"].Enabled = TxtControl.Selection.Length == 0 ? false : true;
                TxtContextMenu.Items["Tabelleneigenschaften"].Enabled = TxtControl.Tables.GetItem() == null ? false : true;
                // A link can be made only from a one-line selection of 1 to 99 characters. For
                // example, 20 characters without a line break enable it, while 100 characters or
                // any Environment.NewLine disable it.
                TxtContextMenu.Items["Hypertext-Link einfügen"].Enabled =
                    TxtControl.Selection.Length != 0 && TxtControl.Selection.Length < 100 && TxtControl.Selection.Text.IndexOf(Environment.NewLine) == -1 ? true : false;

                // The menu opens at the screen position of the mouse pointer.
                TxtContextMenu.Show(Cursor.Position);
            }
            else
            {
                //--------------------
                // Es ist UI-technisch wichtig, dass im gleichen Moment des
                // ControlClick auch das Panel geöffnet wird. Deshalb, kein
                // Aktualisieren des Ribbons mehr über den Index und die
                // SelectionChanged-Routine
                //--------------------
                if (IgnoreEvent == true) return;
                // Clicks inside an active header or footer do not refresh the format state;
                // HeaderFooterActivated already refreshed it when the header or footer opened.
                if (CurrentHeadFoot != null) return;
                UpdateFormatStateObj();

            }
        }

        #region "ContextMenuItems"
        /// <summary>
        /// rightclick -> hyperlink insert
        /// </summary>
        private void ContextItems_Hyperlink_Click(object sender, EventArgs e)
        {
            // The selected text becomes both the visible text and the target of the link. Cut
            // removes it from the document and places it on the clipboard before AddHyperlink
            // inserts the link.
            string Linktext = TxtControl.Selection.Text;
            TxtControl.Cut();
            AddHyperlink(Linktext, Linktext, true);
        }

        /// <summary>
        /// rightclick -> table settings
        /// </summary>
        private void ContextItems_TableSettings_Click(object sender, EventArgs e)
        {
            TableSettings();
        }

        /// <summary>
        /// rightclick -> select all
        /// </summary>
        private void ContextItems_SelectAll_Click(object sender, EventArgs e)
        {
            SelectAllText();
        }
        /// <summary>
        /// rightclick -> cut
        /// </summary>
        private void ContextItems_Cut_Click(object sender, EventArgs e)
        {
            TextCut();
        }
        /// <summary>
        /// rightclick -> copy
        /// </summary>
        private void ContextItems_Copy_Click(object sender, EventArgs e)
        {
            TextCopy();
        }
        /// <summary>
        /// rightclick -> paste
        /// </summary>
        private void ContextItems_Paste_Click(object sender, EventArgs e)
        {
            TextPaste();
        }
        /// <summary>
        /// rightclick -> font
        /// </summary>
        private void ContextItems_Font_Click(object sender, EventArgs e)
        {
            TextFormatFontDialog();
        }
        /// <summary>
        /// rightclick -> paragraph
        /// </summary>
        private void ContextItems_Paragraph_Click(object sender, EventArgs e)
        {
            ParagraphDialog();
        }


        #endregion

        /// <summary>
        /// deactivate the actual headerfooter
        /// </summary>
        void TxtControl_HeaderFooterDeactivated(object sender, HeaderFooterEventArgs e)
        {
            //-----
            //Global setzen
            //-----
            CurrentHeadFoot = null;
        }
        /// <summary>
        /// activate the actual headerfooter
        /// </summary>
        void TxtControl_HeaderFooterActivated(object sender, HeaderFooterEventArgs e)
        {
            //-----
            //Global setzen
            //-----
            CurrentHeadFoot = e.HeaderFooter;
            // Refreshing here lets PageNumActive reflect the page number fields of the header or
            // footer just activated.
            UpdateFormatStateObj();
        }
#pragma warning disable 0168
        void TxtControl_TextFrameClicked(object sender, TextFrameEventArgs e)
        {
            // Repaints the control after a click on a text frame.
            TxtControl.Refresh();
        }
        /// <summary>
        /// textframe on rightclick
        /// </summary>
        void TxtControl_TextFrameRightClicked(object sender, TextFrameEventArgs e)
        {
            // The properties menu appears only when TextFrames.GetItem returns a frame.
            if (TxtControl.TextFrames.GetItem() != null)
            {
                ContextMenuStrip cm = new ContextMenuStrip();
                ToolStripMenuItem SettingsItem = new ToolStripMenuItem("Eigenschaften", null, FrameSettings_Click);
                cm.Items.Add(SettingsItem);
                cm.Show(Cursor.Position);

                // When the as-you-type checker returns no suggestion items, a menu is shown again
                // at the pointer: the main context menu if no frame is returned at that moment,
                // otherwise the frame menu.
                if (rapidSpellAsYouType1.GetSuggestionsToolStripItems() == null)
                    if (TxtControl.TextFrames.GetItem() == null) TxtContextMenu.Show(Cursor.Position); else cm.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// opens the frame properties
        /// </summary>
        private void FrameSettings_Click(object sender, EventArgs e)
        {
            TxtControl.TextFrameAttributesDialog();
        }
        /// <summary>
        /// opens the image properties
        /// </summary>
        private void ImageSettings_Click(object sender, EventArgs e)
        {
            TxtControl.ImageAttributesDialog();
        }
        void TxtControl_ImageRightClicked(object sender, ImageEventArgs e)
        {
            // Same pattern as for text frames: a one-item menu that opens ImageAttributesDialog,
            // shown only when Images.GetItem returns an image.
            if (TxtControl.Images.GetItem() != null)
            {
                ContextMenuStrip cm = new ContextMenuStrip();
                ToolStripMenuItem SettingsItem = new ToolStripMenuItem("Bild-Eigenschaften", null, ImageSettings_Click);
                cm.Items.Add(SettingsItem);
                cm.Show(Cursor.Position);
            }
        }
#pragma warning restore 0168
        void TxtControl_TextFieldChanged(object sender, TXTextControl.TextFieldEventArgs e)
        {
            // An event without a field is skipped.
            if (e.TextField != null)
            {
                // A field whose text becomes empty is removed from the document. This is why
                // FillVariable never writes an empty string into a field.
                if (e.TextField.Length == 0) TxtControl.TextFields.Remove(e.TextField);
            }
        }

        //----------------------------
        // Überschriebene Methoden des DocumentWriters
        //----------------------------
        public override void TextFormatFontName(string FontName)
        {
            SetFontName(FontName);
        }
        public override void TextFormatFontSize(int FontSize)
        {
            // The size arrives in the same units as TxtFormatState.FontSize; SetFontSize
            // multiplies it by 20 for the control.
            SetFontSize(FontSize);
        }
        public override void TextFormatBold(bool State)
        {
            SetBold(State);
        }
        public override void TextFormatItalic(bool State)
        {
            SetItalic(State);
        }
        public override void TextFormatUnderline(bool State)
        {
            SetUnderline(State);
        }
        public override void TextFormatStrikeout(bool State)
        {
            SetStrikeout(State);
        }
        public override void TextFormatForeColor(Color ForeColor)
        {
            SetForeColor(ForeColor);
        }
        public override void TextFormatBackColor(Color BackColor)
        {
            SetBackColor(BackColor);
        }
        public override void SpellCheck()
        {
            // rapidSpellDialog1 exists only after the first control has been added, and it checks
            // the control it was bound to at that time.
            rapidSpellDialog1.Check();
        }
        public override void SpellAsYouType(bool IsChecked)
        {
            rapidSpellAsYouType1.CheckAsYouType = IsChecked;
            // Turning checking off repaints the control.
            if (!rapidSpellAsYouType1.CheckAsYouType) TxtControl.Refresh();
        }
        public override void TextAlignLeft()
        {
            SetTextAlignLeft();
        }
        public override void TextAlignCenter()
        {
            SetTextAlignCenter();
        }
        public override void TextAlignRight()
        {
            SetTextAlignRight();
        }
        public override void TextIncreaseIndent()
        {
            SetTextIncreaseIndent();
        }
        public override void TextDecreaseIndent()
        {
            SetTextDecreaseIndent();
        }
        public override void TextPaste()
        {
            PasteText();
        }
        public override void TextCut()
        {
            CutText();
        }
        public override void TextCopy()
        {
            CopyText();
        }
        public override void TextSelectAll()
        {
            SelectAllText();
        }
        public override void TextFind()
        {
            FindText();
        }
        public override void TextReplace()
        {
            ReplaceText();
        }
        public override void TextClear()
        {
            ClearText();
        }
        public override void InsertPicture()
        {
            // Passes an empty file name to AddPicture.
            AddPicture("");
        }
        public override void InsertPicture(string FileName)
        {
            AddPicture(FileName);
        }
        public override void InsertPageBreak()
        {
            AddPageBreak();
        }
        public override void InsertBullets(bool insert)
        {
            // True applies bullets to the selection. False sets the list type to None, which also
            // drops numbering.
            if (insert) AddBullets(); else RemoveBullets();
        }
        public override void InsertNumbering(bool insert)
        {
            if (insert) AddNumbering(); else RemoveNumbering();
        }
        public override void InsertHyperlink(string LinkedText, string LinkTo, bool Highlight)
        {
            AddHyperlink(LinkedText, LinkTo, Highlight);
        }
        public override void InsertText(string Text, TextType TypeOfText)
        {
            AddText(Text, TypeOfText);
        }
        public override void InsertTable(int Rows, int Cols, string Property)
        {
            AddTable(Rows, Cols, Property);
        }
        public override void InsertObject(string ObjectType, string Property)
        {
            AddObject(ObjectType, Property);
        }
        public override void DeleteObject(string ObjectType)
        {
            RemoveObject(ObjectType);
        }
        public override void ManageTable(string ActionType)
        {
            DriveTable(ActionType);
        }
        public override void InsertPageNum()
        {
            AddPageNum();
        }
        public override void ActionUndo()
        {
            DoUndo();
        }
        public override void ActionRedo()
        {
            DoRedo();
        }
        public override void PageZoom(int ZoomPercent)
        {
            SetPageZoom(ZoomPercent);
        }
        public override void PageParagraphSymbol(bool Show)
        {
            ShowPageParagraphSymbol(Show);
        }
        public override void PageBackColor(Color BackColor)
        {
            SetPageBackColor(BackColor);
        }
        public override void PageSetup()
        {
            SetPageSetup();
        }
        public override void ShowDialog(DialogType TypeOfDialog)
        {
            // Only Font and Paragraph open a dialog; other DialogType values are ignored.
            if (TypeOfDialog == DialogType.Font) TextFormatFontDialog();
            else if (TypeOfDialog == DialogType.Paragraph) ParagraphDialog();
        }

        //----------------------------
        // Textformatierung
        //----------------------------
        private void SetFontName(string FontName)
        {
            TxtControl.Selection.FontName = FontName;
        }
        private void SetFontSize(int FontSize)
        {
            // The control's size is 20 times the incoming value: 12 becomes 240, and
            // UpdateFormatStateObj divides it back to "12".
            TxtControl.Selection.FontSize = FontSize * 20;
        }
        private void SetBold(bool State)
        {
            TxtControl.Selection.Bold = State;
        }
        private void SetItalic(bool State)
        {
            TxtControl.Selection.Italic = State;
        }
        private void SetUnderline(bool State)
        {
            // Off means no underline at all, not a different underline style.
            if (State) TxtControl.Selection.Underline = FontUnderlineStyle.Single; else TxtControl.Selection.Underline = FontUnderlineStyle.None;
        }
        private void SetStrikeout(bool State)
        {
            TxtControl.Selection.Strikeout = State;
        }
        private void SetForeColor(Color ForeColor)
        {
            TxtControl.Selection.ForeColor = ForeColor;
        }
        private void SetBackColor(Color BackColor)
        {
            // TextBackColor colors only the selected characters, whereas SetPageBackColor changes
            // the whole control.
            TxtControl.Selection.TextBackColor = BackColor;
        }
        private void SetTextAlignLeft()
        {
            TxtControl.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Left;
        }
        private void SetTextAlignCenter()
        {
            TxtControl.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Center;
        }
        private void SetTextAlignRight()
        {
            TxtControl.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Right;
        }
        private void SetTextIncreaseIndent()
        {
            // Each step adds 100 to the left indent, in the control's own units.
            TxtControl.Selection.ParagraphFormat.LeftIndent += 100;
        }
        private void SetTextDecreaseIndent()
        {
            // The indent is reduced only from 100 upward, so 250 becomes 150 while 50 stays 50,
            // and a non-negative indent never drops below zero here.
            if (TxtControl.Selection.ParagraphFormat.LeftIndent >= 100) TxtControl.Selection.ParagraphFormat.LeftIndent -= 100;
        }

        //----------------------------
        // Bearbeiten
        //----------------------------
        private void PasteText()
        {
            TxtControl.Focus();
            TxtControl.Paste();
        }
        private void CutText()
        {
            TxtControl.Focus();
            TxtControl.Cut();
        }
        private void CopyText()
        {
            TxtControl.Focus();
            TxtControl.Copy();
        }
        private void TableSettings()
        {
            TxtControl.TableFormatDialog();
        }
        private void SelectAllText()
        {
            TxtControl.Focus();
            TxtControl.SelectAll();
        }
        private void FindText()
        {
            TxtControl.Find();
        }
        private void ReplaceText()
        {
            TxtControl.Replace();
        }
        private void ClearText()
        {
            TxtControl.Focus();
            // Empties the whole document of the active control; both TextClear and action 3 of
            // UseDocManager end here.
            TxtControl.ResetContents();
        }

        //----------------------------
        // Einfügen
        //----------------------------
        private void AddPicture(string FileName)
        {
            // The picture is stored with its data in the document at compression quality 50, not
            // as a file reference. InsertPicture() reaches this method with an empty FileName.
            TXTextControl.Image Picture = new TXTextControl.Image();
            Picture.ExportCompressionQuality = 50;
            Picture.SaveMode = ImageSaveMode.SaveAsData;
            Picture.FileName = FileName;
            TxtControl.Images.Add(Picture, -1);
        }
        private void AddPageBreak()
        {
            // Replaces the selection, if any, with a form-feed character, which the control uses
            // as its page break.
            TxtControl.Selection.Text = "\f";
        }
        private void AddBullets()
        {
            TxtControl.Selection.ListFormat.Type = ListType.Bulleted;
        }
        private void RemoveBullets()
        {
            TxtControl.Selection.ListFormat.Type = ListType.None;
        }
        private void AddNumbering()
        {
            TxtControl.Selection.ListFormat.Type = ListType.Numbered;
            // Numbered lists always use Arabic numbers.
            TxtControl.Selection.ListFormat.NumberFormat = NumberFormat.ArabicNumbers;
        }
        private void RemoveNumbering()
        {
            TxtControl.Selection.ListFormat.Type = ListType.None;
        }
        private void AddHyperlink(string LinkedText, string LinkTo, bool Highlight)
        {
            // After adding the link, HighlightHyperlinks recolors every link in the document, not
            // only the new one.
            HypertextLink Link = new HypertextLink(LinkedText, LinkTo);
            TxtControl.HypertextLinks.Add(Link);
            HighlightHyperlinks(Highlight);
        }
        /// <summary>
        /// Hyperlinks hervorheben oder zurücksetzen, die Selektion bleibt erhalten
        /// </summary>
        private void HighlightHyperlinks(bool Highlight)
        {
            // The caller's selection is saved first and restored at the end, because styling each
            // link moves the selection.
            int SelStart = TxtControl.Selection.Start;
            int SelLength = TxtControl.Selection.Length;
            foreach (HypertextLink Link in TxtControl.HypertextLinks)
            {
                // Link.Start counts from 1 and Selection.Start counts from 0, so a link starting
                // at 11 is selected from 10 for Link.Length characters.
                TxtControl.Selection.Start = Link.Start - 1;
                TxtControl.Selection.Length = Link.Length;
                if (Highlight)
                {
                    TxtControl.Selection.ForeColor = Color.Blue;
                    TxtControl.Selection.Underline = FontUnderlineStyle.Single;
                }
                else
                {
                    // Turning highlighting off sets black with no underline, replacing any color
                    // the link text had before.
                    TxtControl.Selection.ForeColor = Color.Black;
                    TxtControl.Selection.Underline = FontUnderlineStyle.None;
                }
            }
            TxtControl.Selection.Start = SelStart;
            TxtControl.Selection.Length = SelLength;
        }
        private void AddText(string Text, TextType TypeOfText)
        {
            // Suppression covers every branch of the switch; TextType values without a case do
            // nothing.
            IgnoreEvent = true;
            switch (TypeOfText)
            {
                case TextType.RTFContent:
                    // The RTF passed in Text is loaded over the current selection.
                    TxtControl.Selection.Load(Text, StringStreamType.RichTextFormat);
                    break;
                case TextType.TextFrame:
                    AddTextFrame();
                    break;
                case TextType.ReplaceVariables:
                    ReplaceVariables(Text);
                    break;
                case TextType.AddVariable:
                    AddVariables(Text);
                    break;
                case TextType.Table:
                    AddTable(Text);
                    break;
                case TextType.Line:
                    AddLine();
                    break;
                case TextType.HeaderFooter:
                    SwitchHeadFoot();
                    break;
            }
            IgnoreEvent = false;
        }
        private void AddLine()
        {
        }
        /// <summary>
        /// Tabelle einfügen, Text im Format "Zeilen|Spalten"
        /// </summary>
        private void AddTable(string Text)
        {
            // Text has the form "rows|cols", so "3|4" gives 3 rows and 4 columns. Without a '|',
            // Parts[1] throws IndexOutOfRangeException, and non-numeric parts or values beyond
            // 32767 make Convert.ToInt16 throw.
            string[] Parts = Text.Split('|');
            int Rows = Convert.ToInt16(Parts[0]);
            int Cols = Convert.ToInt16(Parts[1]);
            TxtControl.Tables.Add(Rows, Cols);
        }
        private void AddTable(int Rows, int Cols, string Property)
        {
            TxtControl.Tables.Add(Rows, Cols);
        }
        private void AddObject(string ObjectType, string Property)
        {
            IgnoreEvent = true;
            try
            {
                // "Col" adds a column left of the current one when Property is "ToLeft", and right
                // of it otherwise. "Row" adds one row above when Property is "Above", and below
                // otherwise. Outside a table GetItem returns null, the call throws, and the catch
                // leaves the document unchanged.
                switch (ObjectType)
                {
                    case "Col":
                        if (Property == "ToLeft") TxtControl.Tables.GetItem().Columns.Add(TableAddPosition.Before);
                        else TxtControl.Tables.GetItem().Columns.Add(TableAddPosition.After);
                        break;
                    case "Row":
                        if (Property == "Above") TxtControl.Tables.GetItem().Rows.Add(TableAddPosition.Before, 1);
                        else TxtControl.Tables.GetItem().Rows.Add(TableAddPosition.After, 1);
                        break;
                }
            }
            catch
            {
            }
            // This line is reached after the catch too, so the flag is cleared after a failure as
            // well.
            IgnoreEvent = false;
        }
        private void RemoveObject(string ObjectType)
        {
            IgnoreEvent = true;
            try
            {
                // The keys here are "Table", "Column" and "Row"; note that the column key differs
                // from the "Col" that AddObject expects. Each key removes the item at the input
                // position, and failures, such as no table being there, are dropped.
                switch (ObjectType)
                {
                    case "Table":
                        TxtControl.Tables.Remove();
                        break;
                    case "Column":
                        TxtControl.Tables.GetItem().Columns.Remove();
                        break;
                    case "Row":
                        TxtControl.Tables.GetItem().Rows.Remove();
                        break;
                }
            }
            catch
            {
            }
            IgnoreEvent = false;
        }
        private void DriveTable(string ActionType)
        {
            IgnoreEvent = true;
            try
            {
                switch (ActionType)
                {
                    // "ShowTableProperty" is the only action handled.
                    case "ShowTableProperty":
                        TxtControl.TableFormatDialog();
                        break;
                }
            }
            catch
            {
            }
            IgnoreEvent = false;
        }
        private void AddVariables(string VarName)
        {
            // The field's visible text and its Name are both VarName, so the field shows its own
            // name until FillVariable finds it by that Name and writes content into it.
            TXTextControl.TextField Field = new TXTextControl.TextField(VarName);
            Field.Name = VarName;
            Field.ShowActivated = true;
            Field.Deleteable = true;
            TxtControl.TextFields.Add(Field);
        }
        /// <summary>
        /// Variablen ersetzen: Inhalte und Variablennamen getrennt durch \u0005,
        /// die einzelnen Einträge getrennt durch \u0006
        /// </summary>
        private void ReplaceVariables(string Text)
        {
            // The string holds the contents, then the group separator, then the variable names,
            // with each list split by the item separator; Contents[i] goes to Variables[i]. For
            // contents a, b and names N1, N2, N1 gets a and N2 gets b. A string without the group
            // separator, or with fewer names than contents, throws IndexOutOfRangeException here;
            // extra names are ignored.
            char GroupSeparator = '\u0005';
            char ItemSeparator = '\u0006';
            string[] Groups = Text.Split(GroupSeparator);
            string[] Contents = Groups[0].Split(ItemSeparator);
            string[] Variables = Groups[1].Split(ItemSeparator);
            for (int i = 0; i < Contents.Length; i++)
            {
                FillVariable(Variables[i], Contents[i], TxtControl);
            }
        }
        private void FillVariable(string Variable, string Content, TXTextControl.TextControl Target)
        {
            try
            {
                if (string.IsNullOrEmpty(Content)) Content = " ";
                // Any active text frame is deactivated before the fields are written.
                Target.TextFrames.DeactivateItem();
                // Every field with a matching Name is filled, so a variable placed several times
                // gets the same content in each place.
                foreach (TXTextControl.TextField Field in Target.TextFields)
                {
                    if (Field.Name == Variable)
                    {
                        Field.DoubledInputPosition = false;
                        Field.Text = Content;
                    }
                }
                // Fields inside text frames are reached in this second pass, through each frame's
                // own TextFields collection.
                foreach (TXTextControl.TextFrame Frame in Target.TextFrames)
                {
                    foreach (TXTextControl.TextField Field in Frame.TextFields)
                    {
                        if (Field.Name == Variable) Field.Text = Content;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged rather than thrown, so ReplaceVariables and PrintFilledPage
                // continue with the next variable.
                PublicCode.WriteErrorLog(ex.Message, ModulName, "FillPlaceHolder2");
            }
        }
        private void AddTextFrame()
        {
            // Creates a 3000 by 2000 frame in the control's units, left aligned, that pushes the
            // surrounding text aside and moves with it as the text is edited.
            TXTextControl.TextFrame Frame = new TXTextControl.TextFrame(new Size(3000, 2000));
            TxtControl.TextFrames.Add(Frame, TXTextControl.HorizontalAlignment.Left, -1, TextFrameInsertionMode.DisplaceText | TextFrameInsertionMode.MoveWithText);
        }
        private void FillCustomerVariables(string Text)
        {
            char GroupSeparator = '\u0005';
            char ItemSeparator = '\u0006';
            // Uses the same string format as ReplaceVariables, but each name here is literal
            // placeholder text searched for in the document, not a field name.
            string[] Groups = Text.Split(GroupSeparator);
            string[] Contents = Groups[0].Split(ItemSeparator);
            string[] PlaceHolders = Groups[1].Split(ItemSeparator);
            for (int i = 0; i < Contents.Length; i++)
            {
                FillPlaceHolder(PlaceHolders[i], Contents[i]);
            }
        }
        private void FillPlaceHolder(string PlaceHolder, string FillContent)
        {
            if (string.IsNullOrEmpty(FillContent)) FillContent = "";
            // Nothing happens when the placeholder does not occur in the document.
            if (TxtControl.Text.IndexOf(PlaceHolder) != -1)
            {
                // Each pass selects the first occurrence found in DocText, loads FillContent over
                // it as plain text and re-reads the document text, until no occurrence is left.
                // CRLF pairs are collapsed to \n before the first search.
                string DocText = TxtControl.Text.Replace("\r\n", "\n");
                while (DocText.Contains(PlaceHolder))
                {
                    TxtControl.Select(DocText.IndexOf(PlaceHolder), PlaceHolder.Length);
                    TxtControl.Selection.Load(FillContent, StringStreamType.PlainText);
                    DocText = TxtControl.Text;
                }
            }
        }
        /// <summary>
        /// Seitenzahl "x von y" in die aktive Kopf-/Fußzeile einfügen
        /// </summary>
        private void AddPageNum()
        {
            TxtControl.Focus();
            // Page numbers go only into an active header or footer; anywhere else the call returns
            // after focusing.
            if (CurrentHeadFoot == null) return;
            PageNumberField PageNumber = new PageNumberField(1, NumberFormat.ArabicNumbers);
            PageNumber.Deleteable = true;
            PageNumber.Editable = true;
            PageNumber.ShowActivated = true;
            // Inserts "  von " (two spaces, six characters), then places the page number field at
            // position 1, between the two spaces. When the page number shows one digit, position 7
            // is the end of the text, so the total pages field follows "von ".
            CurrentHeadFoot.Selection.Text = "  von ";
            TxtControl.Focus();
            CurrentHeadFoot.Selection.Start = 1;
            TxtControl.Focus();
            CurrentHeadFoot.PageNumberFields.Add(PageNumber);
            TxtControl.Focus();
            CurrentHeadFoot.Selection.Start = 7;
            TxtControl.Focus();
            // A new TotalPages field instance is added every time. Its text is the page count
            // at insertion and is refreshed, with the other headers' and footers' fields, on each
            // Changed event in TxtControlChanged.
            TXTextControl.TextField TotalPages = new TXTextControl.TextField();
            CurrentHeadFoot.TextFields.Add(TotalPages);
            TotalPages.Text = TxtControl.Pages.ToString();
            TotalPages.ShowActivated = true;
        }
        private void DoUndo()
        {
            TxtControl.Undo();
        }
        private void DoRedo()
        {
            TxtControl.Redo();
        }

        //----------------------------
        // Seite
        //----------------------------
        private void SetPageZoom(int ZoomPercent)
        {
            // Values outside 10 to 400 are ignored: 250 sets the zoom, while 500 leaves it
            // unchanged.
            if (ZoomPercent >= 10 && ZoomPercent <= 400) TxtControl.ZoomFactor = ZoomPercent;
        }
        private void ShowPageParagraphSymbol(bool Show)
        {
            // True shows paragraph marks and the other control characters.
            TxtControl.ControlChars = Show;
        }
        private void SetPageBackColor(Color BackColor)
        {
            TxtControl.BackColor = BackColor;
        }
        private void SetPageSetup()
        {
            TxtControl.SectionFormatDialog(0);
        }

        //----------------------------
        // Laden, Speichern, Drucken, Exportieren
        //----------------------------
        public override void Load(string FileName, ExportType FormatType)
        {
            try
            {
                // Each ExportType is mapped to one of the control's stream types. MSWord2007 uses
                // the same MSWord type as MSWord, and a type without a case loads nothing.
                switch (FormatType)
                {
                    case ExportType.RTF:
                        TxtControl.Load(FileName, StreamType.RichTextFormat);
                        break;
                    case ExportType.MSWord:
                        TxtControl.Load(FileName, StreamType.MSWord);
                        break;
                    case ExportType.MSWord2007:
                        TxtControl.Load(FileName, StreamType.MSWord);
                        break;
                    case ExportType.Text:
                        TxtControl.Load(FileName, StreamType.PlainText);
                        break;
                    case ExportType.Html:
                        TxtControl.Load(FileName, StreamType.HTMLFormat);
                        break;
                    case ExportType.PDF:
                        TxtControl.Load(FileName, StreamType.AdobePDF);
                        break;
                }
                // Both spell components are told that the content was replaced. A failed load
                // skips this step, and if no control has been added, the null spell components
                // make the call fail into the log.
                rapidSpellAsYouType1.NotifyNewDocument();
                rapidSpellDialog1.NotifyNewDocument();
            }
            catch (Exception ex)
            {
                PublicCode.WriteErrorLog(ex.Message, ModulName, "Load");
            }
        }
        public override void Save(string FileName, string Content, ExportType FormatType)
        {
            // Writes the active document to FileName as RTF.
            TxtControl.Save(FileName, StreamType.RichTextFormat);
        }
        public override void Print(string FileName, string Content)
        {
            TxtControl.Print("");
        }
        public override void Print(string FileName, string Content, PrintDocument PrintDoc)
        {
            // Content is a variables string in the ReplaceVariables format.
            PrintFilledPage(Content, PrintDoc);
        }
        public override void PrintPreview(string FileName, string Content)
        {
            TxtControl.PrintPreview("");
        }
        public override void Export(string FileName, string Content, ExportType FormatType)
        {
            try
            {
                // Sets full image quality for every export format.
                SaveSettings Settings = new SaveSettings();
                Settings.ImageCompressionQuality = 100;
                // ExportType values without a case here, such as RTF and MSWord2007, write no
                // file.
                switch (FormatType)
                {
                    case ExportType.PDF:
                        TxtControl.Save(FileName, StreamType.AdobePDF, Settings);
                        break;
                    case ExportType.Text:
                        TxtControl.Save(FileName, StreamType.PlainText, Settings);
                        break;
                    case ExportType.MSWord:
                        TxtControl.Save(FileName, StreamType.MSWord, Settings);
                        break;
                    case ExportType.Html:
                        // For HTML, each image is switched to a file reference with quality 100
                        // and export filter index 4; these settings stay on the images of the open
                        // document after the export.
                        foreach (TXTextControl.Image Picture in TxtControl.Images)
                        {
                            Picture.ExportFilterIndex = 4;
                            Picture.ExportCompressionQuality = 100;
                            Picture.SaveMode = ImageSaveMode.SaveAsFileReference;
                        }
                        TxtControl.Save(FileName, StreamType.HTMLFormat, Settings);
                        break;
                }
            }
            catch (Exception ex)
            {
                PublicCode.WriteErrorLog(ex.Message, ModulName, "Export");
            }
        }
        public override void Send()
        {
        }
        /// <summary>
        /// Druckt eine Kopie des Dokuments mit ausgefüllten Variablen
        /// </summary>
        private void PrintFilledPage(string VariablesString, PrintDocument PrintDoc)
        {
            try
            {
                char GroupSeparator = '\u0005';
                char ItemSeparator = '\u0006';
                // Uses the same string format as ReplaceVariables. The variables are filled in a
                // hidden copy, so the document on screen keeps its fields unchanged.
                string[] Groups = VariablesString.Split(GroupSeparator);
                string[] Contents = Groups[0].Split(ItemSeparator);
                string[] Variables = Groups[1].Split(ItemSeparator);
                TXTextControl.TextControl PrintControl = new TXTextControl.TextControl();
                // The copy is never placed on a form, so CreateControl is called to create it
                // before content is loaded into it.
                PrintControl.CreateControl();
                PrintControl.RulerBar = TxtControl.RulerBar;
                PrintControl.VerticalRulerBar = TxtControl.VerticalRulerBar;
                PrintControl.ViewMode = TxtControl.ViewMode;
                PrintControl.ScrollLocation = TxtControl.ScrollLocation;
                string DocContent;
                // The document is passed to the copy as an RTF string, so the copy starts with the
                // same formatted content and fields.
                TxtControl.Save(out DocContent, StringStreamType.RichTextFormat);
                PrintControl.Load(DocContent, StringStreamType.RichTextFormat);
                for (int i = 0; i < Contents.Length; i++)
                {
                    FillVariable(Variables[i], Contents[i], PrintControl);
                }
                // The filled copy prints through the caller's PrintDocument and is then disposed.
                PrintControl.Print(PrintDoc);
                PrintControl.Dispose();
            }
            catch (Exception ex)
            {
                PublicCode.WriteErrorLog(ex.Message, ModulName, "PrintFilledPage");
            }
        }
        private void TextFormatFontDialog()
        {
            // Opens the font dialog for the active control's selection.
            TxtControl.FontDialog();
        }
        private void ParagraphDialog()
        {
            // Opens the paragraph format dialog for the active control's selection.
            TxtControl.ParagraphFormatDialog();
        }
    }  
}
