/*
 * Saves and restores a Krypton data grid's layout in the INI file under the section
 * "<form>.<grid>". The layout is the sort column and direction, plus the column index, fill weight
 * and display position of each visible column. The constructor records the caller's sort as the
 * default, hooks header clicks, optionally builds a column-toggle context menu, and reads the
 * saved sort. SetGrid then applies the saved columns. Header clicks and menu choices update the
 * live state. WriteGridValuesToIniFile writes each key only when it differs from what was loaded.
 * GetSQLOrderBy turns the current sort into an ORDER BY fragment.
 */
using System;
using System.Text;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

using WelleNex.Layout.Properties;

namespace WelleNex.Layout
{
    public class GridManager
    {
        /// <summary>
        /// '|' separates the entries for each column, and ':' separates the fields inside an entry
        /// and inside the sort value.
        /// </summary>
        private const Char MAIN_DELIMITER_CHAR = '|';
        private const Char SUB_DELIMITER_CHAR = ':';

        private String IniFile = "";
        /// <summary>
        /// Header texts whose menu items are disabled; SetGrid also keeps these columns visible.
        /// They are set only when the context menu is enabled.
        /// </summary>
        private String[] ContextMenuNotCheckableItem = null;
        /// <summary>
        /// Header texts that get no menu item at all.
        /// </summary>
        private String[] ContextMenuNotVisibleItem = null;
        private KryptonDataGridView ApplicationGrid;

        private String IniSectionGridName = "";

        private ContextMenuStrip GridContextMenu;
        private Boolean EnableContextMenu;

        private String SortColumnName;
        private int SortDirection;
        /// <summary>
        /// Baselines taken after loading; a save writes a key only when the live string differs
        /// from its baseline.
        /// </summary>
        private String DefaultSortInfoString;
        private String DefaultColumnsInfoString;
        //************************************************************************************
        //************************************************************************************
        public GridManager(String applicationFormName, KryptonDataGridView applicationGrid,
            String sortColumnName, int sortDirection, Boolean enableContextMenu, String[] readOnlyField, String[] notVisibleField)
        {
            IniFile = Generic.INI_FILE_PATH;
            
            ApplicationGrid = applicationGrid;
            ApplicationGrid.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(ColumnHeaderMouseClick);

            // Example: form "MainForm" and grid "dgvOrders" give the section "MainForm.dgvOrders".
            IniSectionGridName = string.Format(Generic.INI_FILE_SECTION_NAME, applicationFormName, ApplicationGrid.Name);
            SortColumnName = sortColumnName;
            SortDirection = sortDirection;
            // Computed from the caller's arguments before the INI read, so an absent or rejected
            // saved sort leaves the caller's sort as the baseline.
            DefaultSortInfoString = GetSortInfoString();

            EnableContextMenu = enableContextMenu;
            if(EnableContextMenu == true)
            {
                ContextMenuNotCheckableItem = readOnlyField;
                ContextMenuNotVisibleItem = notVisibleField;
                // The menu is built before SetGrid runs, so it lists every column that is not
                // excluded, whatever its current visibility.
                BuildContextMenu();
            }
            // The saved sort is checked against columns that are visible now, which at this point
            // means visible as designed, because SetGrid has not yet applied the saved columns.
            ReadGridSortInfoFromIniFile();
        }
        //************************************************************************************
        //************************************************************************************
        private void ReadGridSortInfoFromIniFile()
        {
            String sortInfo = Generic.GetIniValue(IniSectionGridName, "SortInfo");

            if(string.IsNullOrEmpty(sortInfo) == false)
            {
                 Boolean isValid = true; // se torna false solo se non passo il controllo dell'if
                 // Expected form is "DataPropertyName:direction", for example "Price:2".
                 string[] SortColumnDirection = sortInfo.Split(SUB_DELIMITER_CHAR);

                if(SortColumnDirection.Length == 2)
                {
                    // A well-formed entry naming no visible column is ignored and left in the
                    // file.
                    if (DataPropertyNameExist(SortColumnDirection[0]) == true)
                    {
                        int direction = -1;

                        // A non-numeric direction leaves 0, which passes the range check and is
                        // taken as no sort order.
                        Int32.TryParse(SortColumnDirection[1], out direction);
                        // The range 0 to 2 matches the entries of Generic.SortBy that
                        // GetSQLOrderBy indexes.
                        if (direction > -1 && direction < 3)
                        {
                            SortColumnName = SortColumnDirection[0];
                            SortDirection = direction;
                            // The baseline is moved to the loaded sort so that an unchanged sort
                            // is not rewritten at save time.
                            DefaultSortInfoString = GetSortInfoString();
                        }
                        else
                            isValid = false;
                    }
                }
                else
                    isValid = false;

                if(isValid == false)
                    Generic.WriteIniValue(IniSectionGridName, "SortInfo", "");
            }
        }
        //************************************************************************************
        //************************************************************************************
        private Boolean DataPropertyNameExist(string IniValue)
        {
            Boolean found = false;

            // Only visible columns count, and the first one whose DataPropertyName matches ends
            // the search.
            for (int i = 0; i < ApplicationGrid.Columns.Count; i++)
            {
                if (ApplicationGrid.Columns[i].Visible == true)
                {
                    if (ApplicationGrid.Columns[i].DataPropertyName == IniValue)
                    {
                        found = true;
                        break;
                    }
                }
            }
            return found;
        }
        //************************************************************************************
        //************************************************************************************
        private void CheckAndWriteGridSortValuesToIniFile()
        {
            String actualSortValue = GetSortInfoString();
            if(actualSortValue != DefaultSortInfoString)
                Generic.WriteIniValue(IniSectionGridName, "SortInfo", actualSortValue);
        }
        //************************************************************************************
        //************************************************************************************
        private void CheckAndWriteGridColumnsValuesToIniFile()
        {
            String actualColumnsValue = GetColumnsInfoString();
            if (actualColumnsValue != DefaultColumnsInfoString)
                Generic.WriteIniValue(IniSectionGridName, "ColumnsInfo", actualColumnsValue);
        }
        //************************************************************************************
        //************************************************************************************
        private String GetSortInfoString()
        {
            String sortInfo = "";
            
            if(string.IsNullOrEmpty(SortColumnName) == false)
                sortInfo = SortColumnName + SUB_DELIMITER_CHAR + SortDirection;

            return sortInfo;
        }
        //************************************************************************************
        //************************************************************************************
        private void ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the left button sorts the grid; the right click just opens the menu.
            if (e.Button == MouseButtons.Left)
            {
                // The sort key is the clicked column's DataPropertyName. The direction is the
                // numeric value of its sort glyph, where 0 means none, 1 ascending and 2
                // descending.
                SortColumnName = ApplicationGrid.Columns[e.ColumnIndex].DataPropertyName;
                SortDirection = (int)ApplicationGrid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection;
            }

            if(EnableContextMenu == true)
            {
                if(e.Button == MouseButtons.Right)
                    GridContextMenu.Show(Cursor.Position);
            }
        }
        //************************************************************************************
        //************************************************************************************
        public void SetGrid()
        {
            // The baseline is taken from the grid as designed, so that if the saved value is
            // missing or invalid only real user changes are written later.
            DefaultColumnsInfoString = GetColumnsInfoString();
            String columnsInfo = Generic.GetIniValue(IniSectionGridName, "ColumnsInfo");

            if(string.IsNullOrEmpty(columnsInfo) == false)
            {
                Boolean isValid = true; // se torna false solo se non passo il controllo dell'if
                // recupero numero di colonne visualizzate in gridview
                String[] ColumnInfoString = columnsInfo.Split(MAIN_DELIMITER_CHAR);

                int columnsCount = ColumnInfoString.Length;
                
                // An entry list longer than the grid's column count is rejected at once.
                if (columnsCount <= ApplicationGrid.Columns.Count)
                {
                    int k = 0;
                    int[] columnIndexes = new int[columnsCount];
                    float[] fillWeights = new float[columnsCount];
                    int[] displayIndexes = new int[columnsCount];
                    
                    for (int i = 0; i < columnsCount; i++)
                    {
                        // splitto ogni elemento per [:] e ottengo 3 stringhe:
                        // - numero colonna
                        // - larghezza colonna
                        // - posizione colonna
                        // converto poi in numero intero i primi 2 elementi e succesivamente
                        // controllo se questi sono corretti
                        // utilizzo poi una variabile ausiliaria nella quale conto il numero totale
                        // di campi corretti (nel caso (tutti e 3 gli elementi corretti) pari a k++;
                        // alla fine ricontrollo il valore in paragone con len dell'array
                        // Se corretto riesco a gestire lo stato delle colonne/griglia
                        String [] ColumnInfo = ColumnInfoString[i].Split(SUB_DELIMITER_CHAR);

                        if(ColumnInfo.Length == 3)
                        {
                            int columnIndex = -1;
                            // A failed parse leaves 0 here, so the field is still checked only by
                            // range.
                            Int32.TryParse(ColumnInfo[0], out columnIndex);
                            
                            if(CheckColumnIndex(columnIndex) == true)
                            {
                                float fillWeight = -1;
                                // Weights are written and read with the current culture's number
                                // format.
                                float.TryParse(ColumnInfo[1], out fillWeight);

                                if(CheckFillWeight(fillWeight) == true)
                                {              
                                    int displayIndex = -1;
                                    Int32.TryParse(ColumnInfo[2], out displayIndex);
                                    
                                    if(CheckColumnIndex(displayIndex) == true)
                                    {
                                        // Valid entries fill the arrays in order, so k counts
                                        // them; the first bad field ends the loop with k below
                                        // columnsCount.
                                        columnIndexes[k] = columnIndex;
                                        fillWeights[k] = fillWeight;
                                        displayIndexes[k] = displayIndex;
                                        ++k;
                                    }
                                    else
                                        break;
                                }
                                else
                                    break;
                            }
                            else
                                break;
                        }
                        else
                            break;
                    }
                    // The layout is applied only when every entry passed. Otherwise the grid keeps
                    // its designed layout and the key is cleared below.
                    isValid = (k == columnsCount);

                    if(isValid == true)
                    {
                        // se l'if quì (isValid) è registrato allora posso andare a settare la
                        // grivdview

                        // imposto la colonne a visualizzata se presente dei limitazioni (readonlyfield)
                        // e la coordinata posizione
                        // do important to set visible to false (for every column) cause the last columns
                        // seen have been taken out from display
                        for(int x = 0; x < ApplicationGrid.Columns.Count; x++)
                        {
                            Boolean isReadOnlyField = false;
                            if (ContextMenuNotCheckableItem != null)
                            {
                                for (int y = 0; y < ContextMenuNotCheckableItem.Length; y++)
                                {
                                    if (ApplicationGrid.Columns[x].HeaderText == ContextMenuNotCheckableItem[y])
                                    {
                                        isReadOnlyField = true;
                                        break;
                                    }
                                }
                            }
                            // Every column is hidden except the read-only ones; the saved entries
                            // then make their own columns visible again.
                            ApplicationGrid.Columns[x].Visible = isReadOnlyField;
                        }
                        // Entries are applied by ascending position, so that each DisplayIndex
                        // assignment shifts only columns not yet placed.
                        int[] order = new int[columnsCount];
                        for (int i = 0; i < columnsCount; i++)
                            order[i] = i;
                        // Array.Sort reorders its key array in place, so a clone is sorted and
                        // displayIndexes stays aligned with columnIndexes and fillWeights.
                        // Example: display positions [2,0,1] give the order [1,2,0].
                        Array.Sort((int[])displayIndexes.Clone(), order);
                        foreach (int i in order)
                        {
                            ApplicationGrid.Columns[columnIndexes[i]].Visible = true;
                            ApplicationGrid.Columns[columnIndexes[i]].FillWeight = fillWeights[i];
                            ApplicationGrid.Columns[columnIndexes[i]].DisplayIndex = displayIndexes[i];
                            // Mono puts the column behind one of lower index already at that
                            // position; moving that one two places on puts the column in place.
                            if (ApplicationGrid.Columns[columnIndexes[i]].DisplayIndex != displayIndexes[i])
                                for (int x = 0; x < ApplicationGrid.Columns.Count; x++)
                                    if (x != columnIndexes[i] && ApplicationGrid.Columns[x].DisplayIndex == displayIndexes[i])
                                    {
                                        ApplicationGrid.Columns[x].DisplayIndex = displayIndexes[i] + 2;
                                        break;
                                    }
                        }
                        // The baseline is captured again after applying, so a layout left
                        // untouched is not written back.
                        DefaultColumnsInfoString = GetColumnsInfoString();
                    }
                }
                else
                    isValid = false;

                if(isValid == false)
                    Generic.WriteIniValue(IniSectionGridName, "ColumnsInfo", "");
            }

            if(EnableContextMenu == true)
            {
                // Each visible column's menu item gets the check image. Items are found by key,
                // which BuildContextMenu sets to the header text.
                for(int i = 0;i< ApplicationGrid.Columns.Count;i++)
                {
                    if(ApplicationGrid.Columns[i].Visible == true)
                        GridContextMenu.Items[ApplicationGrid.Columns[i].HeaderText].Image = Resources.checkOk;
                }
            }
        }
        //************************************************************************************
        //************************************************************************************
        public string GetSQLOrderBy()
        {
            String orderBy = "";
            if(string.IsNullOrEmpty(SortColumnName) == false)
                orderBy = string.Format(Generic.SQL_TEMPLATE_SORT_BY, SortColumnName.Replace("]", "]]"),Generic.SortBy[SortDirection]);
            return orderBy;
        }
        //************************************************************************************
        //************************************************************************************
        public void WriteGridValuesToIniFile()
        {
            CheckAndWriteGridSortValuesToIniFile();
            CheckAndWriteGridColumnsValuesToIniFile();
        }
        //************************************************************************************
        //************************************************************************************
        private Boolean CheckColumnIndex(int ColumnIndex)
        {
            // Used both for column indexes and for display positions; each must lie between 0 and
            // Columns.Count - 1.
            return (ColumnIndex > -1 && ColumnIndex < ApplicationGrid.Columns.Count);
        }
        //************************************************************************************
        //************************************************************************************
        private Boolean CheckFillWeight(double FillWeight)
        {
            // Above 0 and up to the largest weight a column accepts.
            return (FillWeight > 0 && FillWeight <= ushort.MaxValue);
        }
        //************************************************************************************
        //************************************************************************************
        private string GetColumnsInfoString()
        {
            StringBuilder actualColumnsVisible = new StringBuilder();
            // Columns are listed in index order and only when visible.
            for (int i = 0; i < ApplicationGrid.Columns.Count; i++)
            {
                if (ApplicationGrid.Columns[i].Visible == true)
                    actualColumnsVisible.Append(i.ToString() + SUB_DELIMITER_CHAR + ApplicationGrid.Columns[i].FillWeight.ToString() + SUB_DELIMITER_CHAR + ApplicationGrid.Columns[i].DisplayIndex.ToString() + MAIN_DELIMITER_CHAR);
            }


            String columnsInfo = actualColumnsVisible.ToString();
            if (columnsInfo.Length > 0)
                columnsInfo = columnsInfo.Substring(0, columnsInfo.Length - 1);

            return columnsInfo;
        }
        //************************************************************************************
        //************************************************************************************
        private void BuildContextMenu()
        {
            GridContextMenu = new ContextMenuStrip();
            
            for (int i=0;i<ApplicationGrid.Columns.Count;i++)
            {
                String itemName = ApplicationGrid.Columns[i].HeaderText;

                Boolean addItem = true;
                if(ContextMenuNotVisibleItem != null)
                {
                    for (int j = 0; j < ContextMenuNotVisibleItem.Length;j++)
                    {
                        if(ContextMenuNotVisibleItem[j] == itemName)
                        {
                            addItem = false;
                            break;
                        }
                    }
                }
                if(addItem == true)
                    GridContextMenu.Items.Add(new ToolStripMenuItem(itemName, null, ManageSelectedGridFields, itemName));
            }

            if (ContextMenuNotCheckableItem != null)
                for (int i=0;i< ContextMenuNotCheckableItem.Length;i++)
                    GridContextMenu.Items[ContextMenuNotCheckableItem[i]].Enabled = false;
        }
        //************************************************************************************
        //************************************************************************************
        private void ManageSelectedGridFields(object sender, EventArgs e)
        {
            // Cerco l'item che ha la proprietà pressed a true
            for (int i = 0; i < GridContextMenu.Items.Count; i++)
            {
                // The clicked item is taken to be the one whose Pressed state is set; the loop
                // stops at the first one found.
                if (GridContextMenu.Items[i].Pressed == true)
                {
                    // Se immagine non presente l'inserisco
                    if (GridContextMenu.Items[i].Image == null)
                    {
                        GridContextMenu.Items[i].Image = global::WelleNex.Layout.Properties.Resources.checkOk;
                        // The item Name is the header text, which SetNewColumnsList matches
                        // against.
                        SetNewColumnsList(GridContextMenu.Items[i].Name, true);
                    }
                    else
                    {
                        // Dopo va tolta l'immagine e risettati i valori di larghezza delle colonne
                        GridContextMenu.Items[i].Image = null;
                        SetNewColumnsList(GridContextMenu.Items[i].Name, false);
                    }
                    break;
                }
            }
        }
        //************************************************************************************
        //************************************************************************************
        private void SetNewColumnsList(String ColumnName, Boolean Visible)
        {
            int numColVisibile = 0;
            
            for(int i = 0;i < ApplicationGrid.Columns.Count;i++)
            {
                // Every column whose header text matches is changed, and visible columns are
                // counted in the same pass.
                if (ApplicationGrid.Columns[i].HeaderText == ColumnName)
                    ApplicationGrid.Columns[i].Visible = Visible;

                if(ApplicationGrid.Columns[i].Visible == true)
                    ++numColVisibile;
            }

            if (numColVisibile > 0)
            {
                // Integer division spreads 100 evenly. Example: 3 visible columns get 33 each.
                // With no visible column, the weights are left as they are.
                int fillWeight = 100 / numColVisibile;

                for (int i = 0; i < ApplicationGrid.Columns.Count; i++)
                {
                    if (ApplicationGrid.Columns[i].Visible == true)
                        ApplicationGrid.Columns[i].FillWeight = fillWeight;
                }
            }
        }
        //************************************************************************************
        //************************************************************************************
        //************************************************************************************
    }
}
