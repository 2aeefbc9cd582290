/*
 * A Windows Forms dialog that lets the user build an ordered list of section names, taken either
 * from the SteelCatalog tables for the chosen section type and unit system or from a
 * caller-supplied string list. Changing either combo box calls DetermineShapeType, which clears
 * the left-hand list and refills it from the matching source. Transfer buttons copy names from the
 * left list into the right-hand selection list, and the move buttons reorder that list one
 * selected item at a time. The caller can preload the selection with SetSelected and supply names
 * through UserStringList, then shows the dialog and reads the result with GetSelectedSectionNames
 * after OK closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace CORE.Grasshopper
{
    public class SectionSelectorForm : Form
    {
        /// <summary>
        /// The getter returns the live backing list, so callers can change it directly. The setter
        /// appends the given names instead of replacing them, and ResetUserStringList is what
        /// empties the list.
        /// </summary>
        public List<string> UserStringList
        {
            get { return _userStringList; }
            set
            {
                // Repeated assignments accumulate: setting {"A"} and then {"B"} leaves {"A","B"},
                // and a null value makes AddRange throw.
                _userStringList.AddRange(value);
                // Refreshes the left list only while "UserStrings" is the current type; otherwise
                // the new names appear the next time that type is chosen. It depends on the
                // constructor having already selected a type, since SelectedItem is read without a
                // null check.
                if (sectionTypeComboBox.SelectedItem.ToString() == "UserStrings")
                {
                    DetermineShapeType(sectionTypeComboBox.SelectedItem.ToString());
                }
            }
        }

        /// <summary>
        /// Backing store for the "UserStrings" section type and the only source
        /// InitializeUserStrings reads from.
        /// </summary>
        List<string> _userStringList = new List<string>();

        public SectionSelectorForm()
        {
            InitializeComponent();
            // Multi-select on the left feeds selectSectionButton_Click, which copies every
            // selected item. Single-select on the right matches the move buttons, which all work
            // from one SelectedIndex.
            availableSectionsListBox.SelectionMode = SelectionMode.MultiExtended;
            selectedSectionsListBox.SelectionMode = SelectionMode.One;

            // InitializeComponent must run first, because it creates the combo boxes and wires the
            // SelectedIndexChanged handlers that this call fires.
            InitializeComboBoxes();
        }


        /// <summary>
        /// Only fills an empty selection list, so calling it again on a reused form does not add
        /// the names a second time. Nothing is checked against the available list, so any string is
        /// accepted.
        /// </summary>
        public void SetSelected(List<string> selectedStrings)
        {
            if (selectedSectionsListBox.Items.Count == 0)
            {
                foreach (string s in selectedStrings)
                {
                    selectedSectionsListBox.Items.Add(s);
                }
            }
        }

        /// <summary>
        /// Empties the user-string source, and also the visible list if that source is the one on
        /// show, so no stale names remain selectable.
        /// </summary>
        public void ResetUserStringList()
        {
            _userStringList.Clear();
            if (sectionTypeComboBox.SelectedItem.ToString() == "UserStrings")
            {
                availableSectionsListBox.Items.Clear();
            }
        }


        /// <summary>
        /// Fills both combo boxes, and the index assignments at the end trigger the first load of
        /// the available list.
        /// </summary>
        void InitializeComboBoxes()
        {
            unitsComboBox.Items.AddRange(new object[] {
                "Imperial", "Metric"
            });

            // Each entry must match a case label in DetermineShapeType exactly, or choosing it
            // leaves the available list unchanged.
            sectionTypeComboBox.Items.AddRange(new object[] { 
                "WShape","MShape","SShape","HPShape" ,
                "CChannel","MCChannel","Angle","WTShape","MTShape",
                "STShape","HSSTube","HSSPipe","Pipe","LLShape",
                "UserStrings"
            });
            // The order of these two assignments matters. Setting the type first fires the handler
            // while unitsComboBox is still at -1, so that first fill takes the non-zero branch.
            // Setting units to 0 then fires it again, and the list ends up loaded from the index-0
            // ("Imperial") table.
            sectionTypeComboBox.SelectedIndex = 0;
            unitsComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Maps a combo string to its loader with exact, case-sensitive matching. A string with no
        /// case does nothing, which leaves the previous contents of the available list in place.
        /// </summary>
        void DetermineShapeType(string type)
        {
            switch (type)
            {
                case "WShape":
                    InitializeWShape();
                    break;
                case "MShape":
                    InitializeMShape();
                    break;
                case "SShape":
                    InitializeSShape();
                    break;
                case "HPShape":
                    InitializeHPShape();
                    break;
                case "CChannel":
                    InitializeCChannel();
                    break;
                case "MCChannel":
                    InitializeMCChannel();
                    break;
                case "Angle":
                    InitializeAngle();
                    break;
                case "WTShape":
                    InitializeWTShape();
                    break;
                case "MTShape":
                    InitializeMTShape();
                    break;
                case "STShape":
                    InitializeSTShape();
                    break;
                case "HSSTube":
                    InitializeHSSTube();
                    break;
                case "HSSPipe":
                    InitializeHSSPipe();
                    break;
                case "Pipe":
                    InitializePipe();
                    break;
                case "LLShape":
                    InitializeLLShape();
                    break;
                case "UserStrings":
                    InitializeUserStrings();
                    break;
            }
        }

        /// <summary>
        /// Index 0 of unitsComboBox ("Imperial") reads myWShapes, and any other index reads
        /// myWShapesMetric. Names are listed in reverse of the table's enumeration order, then the
        /// first row is selected. Selecting index 0 without a count check means the chosen table
        /// must hold at least one entry.
        /// </summary>
        void InitializeWShape()
        {
            availableSectionsListBox.Items.Clear();
            var list = new List<WShape>();
            if (unitsComboBox.SelectedIndex == 0)
            {
                list = SteelCatalog.myWShapes.Values.Reverse().ToList();
            }
            else
            {
                list = SteelCatalog.myWShapesMetric.Values.Reverse().ToList();
            }
            foreach (var item in list)
            {
                availableSectionsListBox.Items.Add(item.NAME);
            }
            availableSectionsListBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Same pattern as InitializeWShape, using the M-shape tables.
        /// </summary>
        void InitializeMShape()
        {
            availableSectionsListBox.Items.Clear();
            var list = new List<MShape>();
            if (unitsComboBox.SelectedIndex == 0)
            {
                list = SteelCatalog.myMShapes.Values.Reverse().ToList();
            }
            else
            {
                list = SteelCatalog.myMShapesMetric.Values.Reverse().ToList();
            }
            foreach (var item in list)
            {
                availableSectionsListBox.Items.Add(item.NAME);
            }
            availableSectionsListBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Same pattern as InitializeWShape, using the S-shape tables.
        /// </summary>
        void InitializeSShape()
        {
            availableSectionsListBox.Items.Clear();
            var list = new List<SShape>();
            if (unitsComboBox.SelectedIndex == 0)
            {
                list = SteelCatalog.mySShapes.Values.Reverse().ToList();
            }
            else
            {
                list = SteelCatalog.mySShapesMetric.Values.Reverse().ToList();
            }
            foreach (var item in list)
            {
                availableSectionsListBox.Items.Add(item.NAME);
            }
            availableSectionsListBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Same pattern as InitializeWShape, using the HP-shape tables.
        /// </summary>
        void InitializeHPShape()
        {
            availableSectionsListBox.Items.Clear();
            var list = new List<HPShape>();
            if (unitsComboBox.SelectedIndex == 0)
            {
                list = SteelCatalog.myHPShapes.Values.Reverse().ToList();
            }
            else
            {
                list = SteelCatalog.myHPShapesMetric.Values.Reverse().ToList();
            }
            foreach (var item in list)
            {
                availableSectionsListBox.Items.Add(item.NAME);
            }
            availableSectionsListBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Same pattern as InitializeWShape, using the channel tables.
        /// </summary>
        void InitializeCChannel()
        {
            availableSectionsListBox.Items.Clear();
            var list = new List<CChannel>();
            if (unitsComboBox.SelectedIndex == 0)
            {
                list = SteelCatalog.myCChannels.Values.Reverse().ToList();
            }
            else
            {
                list = SteelCatalog.myCChannelsMetric.Values.Reverse().ToList();
            }
            foreach (var item in list)
            {
                availableSectionsListBox.Items.Add(item.NAME);
            }
            availableSectionsListBox.SelectedIndex = 0;
        }
        void InitializeMCChannel()
        {
            availableSectionsListBox.Items.Clear();
            var list = new List<MCChannel>();
            if (unitsComboBox.SelectedIndex == 0)
            {
                list = SteelCatalog.myMCChannels.Values.Reverse().ToList();
            }
            else
            {
                list = SteelCatalog.myMCChannelsMetric.Values.Reverse().ToList();
            }
            foreach (var item in list)
            {
                availableSectionsListBox.Items.Add(item.NAME);
            }
            availableSectionsListBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Same reversed load, using the angle tables. The unit index again chooses between the two
        /// tables.
        /// </summary>
        void InitializeAngle()
        {
            availableSectionsListBox.Items.Clear();
            var list = new List<Angle>();
            if (unitsComboBox.SelectedIndex == 0)
            {
                list = SteelCatalog.myAngles.Values.Reverse().ToList();
            }
            else
            {
                list = SteelCatalog.myAnglesMetric.Values.Reverse().ToList();
            }
            foreach (var item in list)
            {
                availableSectionsListBox.Items.Add(item.NAME);
            }
            availableSectionsListBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Same pattern as InitializeWShape, using the WT-shape tables.
        /// </summary>
        void InitializeWTShape()
        {
            availableSectionsListBox.Items.Clear();
            var list = new List<WTShape>();
            if (unitsComboBox.SelectedIndex == 0)
            {
                list = SteelCatalog.myWTShapes.Values.Reverse().ToList();
            }
            else
            {
                list = SteelCatalog.myWTShapesMetric.Values.Reverse().ToList();
            }
            foreach (var item in list)
            {
                availableSectionsListBox.Items.Add(item.NAME);
            }
            availableSectionsListBox.SelectedIndex = 0;
        }
        void InitializeMTShape()
        {
            availableSectionsListBox.Items.Clear();
            var list = new List<MTShape>();
            if (unitsComboBox.SelectedIndex == 0)
            {
                list = SteelCatalog.myMTShapes.Values.Reverse().ToList();
            }
            else
            {
                list = SteelCatalog.myMTShapesMetric.Values.Reverse().ToList();
            }
            foreach (var item in list)
            {
                availableSectionsListBox.Items.Add(item.NAME);
            }
            availableSectionsListBox.SelectedIndex = 0;
        }
        void InitializeSTShape()
        {
            availableSectionsListBox.Items.Clear();
            var list = new List<STShape>();
            if (unitsComboBox.SelectedIndex == 0)
            {
                list = SteelCatalog.mySTShapes.Values.Reverse().ToList();
            }
            else
            {
                list = SteelCatalog.mySTShapesMetric.Values.Reverse().ToList();
            }
            foreach (var item in list)
            {
                availableSectionsListBox.Items.Add(item.NAME);
            }
            availableSectionsListBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Same pattern as InitializeWShape, using the HSS tube tables.
        /// </summary>
        void InitializeHSSTube()
        {
            availableSectionsListBox.Items.Clear();
            var list = new List<HSSTube>();
            if (unitsComboBox.SelectedIndex == 0)
            {
                list = SteelCatalog.myHSSTubes.Values.Reverse().ToList();
            }
            else
            {
                list = SteelCatalog.myHSSTubesMetric.Values.Reverse().ToList();
            }
            foreach (var item in list)
            {
                availableSectionsListBox.Items.Add(item.NAME);
            }
            availableSectionsListBox.SelectedIndex = 0;
        }
        void InitializeHSSPipe()
        {
            availableSectionsListBox.Items.Clear();
            var list = new List<HSSPipe>();
            if (unitsComboBox.SelectedIndex == 0)
            {
                list = SteelCatalog.myHSSPipes.Values.Reverse().ToList();
            }
            else
            {
                list = SteelCatalog.myHSSPipesMetric.Values.Reverse().ToList();
            }
            foreach (var item in list)
            {
                availableSectionsListBox.Items.Add(item.NAME);
            }
            availableSectionsListBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Same pattern as InitializeWShape, using the pipe tables.
        /// </summary>
        void InitializePipe()
        {
            availableSectionsListBox.Items.Clear();
            var list = new List<Pipe>();
            if (unitsComboBox.SelectedIndex == 0)
            {
                list = SteelCatalog.myPipes.Values.Reverse().ToList();
            }
            else
            {
                list = SteelCatalog.myPipesMetric.Values.Reverse().ToList();
            }
            foreach (var item in list)
            {
                availableSectionsListBox.Items.Add(item.NAME);
            }
            availableSectionsListBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Same pattern as InitializeWShape, using the LL-shape tables.
        /// </summary>
        void InitializeLLShape()
        {
            availableSectionsListBox.Items.Clear();
            var list = new List<LLShape>();
            if (unitsComboBox.SelectedIndex == 0)
            {
                list = SteelCatalog.myLLShapes.Values.Reverse().ToList();
            }
            else
            {
                list = SteelCatalog.myLLShapesMetric.Values.Reverse().ToList();
            }
            foreach (var item in list)
            {
                availableSectionsListBox.Items.Add(item.NAME);
            }
            availableSectionsListBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Unlike the catalog loaders, the unit system plays no part here and the list keeps its
        /// insertion order. The count check avoids setting index 0 on an empty list, which happens
        /// before any names are supplied or after ResetUserStringList.
        /// </summary>
        void InitializeUserStrings()
        {
            availableSectionsListBox.Items.Clear();
            foreach (var item in _userStringList)
            {
                availableSectionsListBox.Items.Add(item);
            }
            if (availableSectionsListBox.Items.Count > 0)
            {
                availableSectionsListBox.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Reloads the current section type in the new unit system. With "UserStrings" chosen, it
        /// simply rebuilds the same list.
        /// </summary>
        private void unitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DetermineShapeType(sectionTypeComboBox.SelectedItem.ToString());
        }

        private void sectionTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DetermineShapeType(sectionTypeComboBox.SelectedItem.ToString());
        }

        /// <summary>
        /// Copies the names, so they stay available on the left. No duplicate check is made, and
        /// pressing it twice adds the same name twice.
        /// </summary>
        private void selectSectionButton_Click(object sender, EventArgs e)
        {
            foreach (string s in availableSectionsListBox.SelectedItems)
            {
                selectedSectionsListBox.Items.Add(s);
            }

        }

        private void deleteSectionButton_Click(object sender, EventArgs e)
        {
            // The indices are copied into a list before anything is removed, because
            // SelectedIndices changes as items go. They are removed highest first so the lower
            // indices stay valid: for a selection of {1,3}, index 3 goes first, then index 1.
            foreach (int i in selectedSectionsListBox.SelectedIndices.Cast<int>().Reverse().ToList())
            {
                selectedSectionsListBox.Items.RemoveAt(i);
            }
        }

        /// <summary>
        /// Appends every name currently shown on the left, including names already on the right.
        /// </summary>
        private void selectAllSectionButton_Click(object sender, EventArgs e)
        {
            foreach (string s in availableSectionsListBox.Items)
            {
                selectedSectionsListBox.Items.Add(s);
            }
        }

        /// <summary>
        /// Clears only the selection. The available list and _userStringList are untouched.
        /// </summary>
        private void deleteAllSectionButton_Click(object sender, EventArgs e)
        {
            selectedSectionsListBox.Items.Clear();
        }

        /// <summary>
        /// Setting DialogResult lets a ShowDialog caller see OK. The selection list survives Close,
        /// so GetSelectedSectionNames can be read afterwards.
        /// </summary>
        private void OKbutton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Returns a new list in the right-hand list's display order, built from each item's
        /// ToString. Changes to the returned list do not affect the form.
        /// </summary>
        public List<string> GetSelectedSectionNames()
        {
            List<string> list = new List<string>();

            foreach (var item in selectedSectionsListBox.Items)
            {
                list.Add(item.ToString());
            }

            return list;
        }

        private void moveUpButton_Click(object sender, EventArgs e)
        {
            //changing order
            int n = selectedSectionsListBox.SelectedIndex;
            // Skips index -1 (nothing selected) and 0 (already at the top). Worked case with A,B,C
            // and n=2: inserting C at 1 gives A,C,B,C, the original shifts to n+1=3 and is
            // removed, leaving A,C,B with index 1 selected.
            if (n > 0)
            {

                selectedSectionsListBox.Items.Insert(n - 1, selectedSectionsListBox.Items[n]);
                selectedSectionsListBox.Items.RemoveAt(n + 1);
                selectedSectionsListBox.SelectedIndex = n - 1;
            }
        }


        private void moveDownButton_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and the range check below also
            // excludes the last item.
            int n = selectedSectionsListBox.SelectedIndex;

            if (n >= 0 && n < selectedSectionsListBox.Items.Count - 1)
            {
                // A copy goes two places down so that removing the original at n leaves it at n+1.
                // When n is the second-to-last index, that spot is past the end, so the copy is
                // appended instead. With A,B,C,D and n=2, adding C gives A,B,C,D,C, and removing
                // index 2 leaves A,B,D,C. With n=1, inserting B at 3 gives A,B,C,B,D, which
                // becomes A,C,B,D.
                if (n + 2 >= selectedSectionsListBox.Items.Count)
                {
                    selectedSectionsListBox.Items.Add(selectedSectionsListBox.Items[n]);
                }
                else
                {
                    selectedSectionsListBox.Items.Insert(n + 2, selectedSectionsListBox.Items[n]);
                }
                selectedSectionsListBox.Items.RemoveAt(n);
                selectedSectionsListBox.SelectedIndex = n + 1;
            }
        }

        /// <summary>
        /// Inserting at 0 pushes the original to n+1, which is the index removed. With A,B,C and
        /// n=2, the list goes to C,A,B,C and then C,A,B.
        /// </summary>
        private void moveTopButton_Click(object sender, EventArgs e)
        {
            int n = selectedSectionsListBox.SelectedIndex;
            if (n > 0)
            {

                selectedSectionsListBox.Items.Insert(0, selectedSectionsListBox.Items[n]);
                selectedSectionsListBox.Items.RemoveAt(n + 1);
                selectedSectionsListBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Appends a copy, then removes the original at n, which is still at n because it sits
        /// before the copy. The last item is excluded because it is already at the bottom.
        /// </summary>
        private void moveBottomButton_Click(object sender, EventArgs e)
        {
            int n = selectedSectionsListBox.SelectedIndex;
            if (n >= 0 && n < selectedSectionsListBox.Items.Count - 1)
            {
                selectedSectionsListBox.Items.Add(selectedSectionsListBox.Items[n]);
                selectedSectionsListBox.Items.RemoveAt(n);
                selectedSectionsListBox.SelectedIndex = selectedSectionsListBox.Items.Count - 1;
            }
        }


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from a finalizer, and
            // only if it was ever created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.OKbutton = new System.Windows.Forms.Button();
            this.availableSectionsListBox = new System.Windows.Forms.ListBox();
            this.sectionTypeComboBox = new System.Windows.Forms.ComboBox();
            this.selectSectionButton = new System.Windows.Forms.Button();
            this.selectedSectionsListBox = new System.Windows.Forms.ListBox();
            this.deleteSectionButton = new System.Windows.Forms.Button();
            this.moveUpButton = new System.Windows.Forms.Button();
            this.moveDownButton = new System.Windows.Forms.Button();
            this.deleteAllSectionButton = new System.Windows.Forms.Button();
            this.selectAllSectionButton = new System.Windows.Forms.Button();
            this.moveTopButton = new System.Windows.Forms.Button();
            this.moveBottomButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.unitsComboBox = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OKbutton
            // 
            this.OKbutton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.OKbutton.Location = new System.Drawing.Point(386, 5);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(75, 25);
            this.OKbutton.TabIndex = 2;
            this.OKbutton.Text = "OK";
            this.OKbutton.UseVisualStyleBackColor = true;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // availableSectionsListBox
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.availableSectionsListBox, 2);
            this.availableSectionsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.availableSectionsListBox.FormattingEnabled = true;
            this.availableSectionsListBox.HorizontalScrollbar = true;
            this.availableSectionsListBox.Location = new System.Drawing.Point(3, 38);
            this.availableSectionsListBox.Name = "availableSectionsListBox";
            this.tableLayoutPanel1.SetRowSpan(this.availableSectionsListBox, 6);
            this.availableSectionsListBox.Size = new System.Drawing.Size(236, 314);
            this.availableSectionsListBox.TabIndex = 11;
            // 
            // sectionTypeComboBox
            // 
            this.sectionTypeComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sectionTypeComboBox.FormattingEnabled = true;
            this.sectionTypeComboBox.Location = new System.Drawing.Point(131, 7);
            this.sectionTypeComboBox.Name = "sectionTypeComboBox";
            this.sectionTypeComboBox.Size = new System.Drawing.Size(100, 21);
            this.sectionTypeComboBox.TabIndex = 1;
            this.sectionTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.sectionTypeComboBox_SelectedIndexChanged);
            // 
            // selectSectionButton
            // 
            this.selectSectionButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.selectSectionButton.Image = global::CORE.Grasshopper.Properties.Resources.ArrowRight;
            this.selectSectionButton.Location = new System.Drawing.Point(254, 128);
            this.selectSectionButton.Name = "selectSectionButton";
            this.selectSectionButton.Size = new System.Drawing.Size(36, 25);
            this.selectSectionButton.TabIndex = 3;
            this.selectSectionButton.UseVisualStyleBackColor = true;
            this.selectSectionButton.Click += new System.EventHandler(this.selectSectionButton_Click);
            // 
            // selectedSectionsListBox
            // 
            this.selectedSectionsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectedSectionsListBox.FormattingEnabled = true;
            this.selectedSectionsListBox.HorizontalScrollbar = true;
            this.selectedSectionsListBox.Location = new System.Drawing.Point(305, 38);
            this.selectedSectionsListBox.Name = "selectedSectionsListBox";
            this.tableLayoutPanel1.SetRowSpan(this.selectedSectionsListBox, 6);
            this.selectedSectionsListBox.Size = new System.Drawing.Size(237, 314);
            this.selectedSectionsListBox.TabIndex = 12;
            // 
            // deleteSectionButton
            // 
            this.deleteSectionButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.deleteSectionButton.Image = global::CORE.Grasshopper.Properties.Resources.ArrowLeft;
            this.deleteSectionButton.Location = new System.Drawing.Point(254, 163);
            this.deleteSectionButton.Name = "deleteSectionButton";
            this.deleteSectionButton.Size = new System.Drawing.Size(36, 25);
            this.deleteSectionButton.TabIndex = 4;
            this.deleteSectionButton.Text = "<";
            this.deleteSectionButton.UseVisualStyleBackColor = true;
            this.deleteSectionButton.Click += new System.EventHandler(this.deleteSectionButton_Click);
            // 
            // moveUpButton
            // 
            this.moveUpButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.moveUpButton.Image = global::CORE.Grasshopper.Properties.Resources.ArrowUp;
            this.moveUpButton.Location = new System.Drawing.Point(558, 163);
            this.moveUpButton.Name = "moveUpButton";
            this.moveUpButton.Size = new System.Drawing.Size(36, 25);
            this.moveUpButton.TabIndex = 8;
            this.moveUpButton.UseVisualStyleBackColor = true;
            this.moveUpButton.Click += new System.EventHandler(this.moveUpButton_Click);
            // 
            // moveDownButton
            // 
            this.moveDownButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.moveDownButton.Image = global::CORE.Grasshopper.Properties.Resources.ArrowDown;
            this.moveDownButton.Location = new System.Drawing.Point(558, 198);
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Size = new System.Drawing.Size(36, 25);
            this.moveDownButton.TabIndex = 9;
            this.moveDownButton.UseVisualStyleBackColor = true;
            this.moveDownButton.Click += new System.EventHandler(this.moveDownButton_Click);
            // 
            // deleteAllSectionButton
            // 
            this.deleteAllSectionButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.deleteAllSectionButton.Image = global::CORE.Grasshopper.Properties.Resources.ArrowDoubleLeft;
            this.deleteAllSectionButton.Location = new System.Drawing.Point(254, 233);
            this.deleteAllSectionButton.Name = "deleteAllSectionButton";
            this.deleteAllSectionButton.Size = new System.Drawing.Size(36, 25);
            this.deleteAllSectionButton.TabIndex = 6;
            this.deleteAllSectionButton.UseVisualStyleBackColor = true;
            this.deleteAllSectionButton.Click += new System.EventHandler(this.deleteAllSectionButton_Click);
            // 
            // selectAllSectionButton
            // 
            this.selectAllSectionButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.selectAllSectionButton.Image = global::CORE.Grasshopper.Properties.Resources.ArrowDoubleRight;
            this.selectAllSectionButton.Location = new System.Drawing.Point(254, 198);
            this.selectAllSectionButton.Name = "selectAllSectionButton";
            this.selectAllSectionButton.Size = new System.Drawing.Size(36, 25);
            this.selectAllSectionButton.TabIndex = 5;
            this.selectAllSectionButton.UseVisualStyleBackColor = true;
            this.selectAllSectionButton.Click += new System.EventHandler(this.selectAllSectionButton_Click);
            // 
            // moveTopButton
            // 
            this.moveTopButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.moveTopButton.Image = global::CORE.Grasshopper.Properties.Resources.ArrowDoubleUp;
            this.moveTopButton.Location = new System.Drawing.Point(558, 128);
            this.moveTopButton.Name = "moveTopButton";
            this.moveTopButton.Size = new System.Drawing.Size(36, 25);
            this.moveTopButton.TabIndex = 7;
            this.moveTopButton.UseVisualStyleBackColor = true;
            this.moveTopButton.Click += new System.EventHandler(this.moveTopButton_Click);
            // 
            // moveBottomButton
            // 
            this.moveBottomButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.moveBottomButton.Image = global::CORE.Grasshopper.Properties.Resources.ArrowDoubleDown;
            this.moveBottomButton.Location = new System.Drawing.Point(558, 233);
            this.moveBottomButton.Name = "moveBottomButton";
            this.moveBottomButton.Size = new System.Drawing.Size(36, 25);
            this.moveBottomButton.TabIndex = 10;
            this.moveBottomButton.UseVisualStyleBackColor = true;
            this.moveBottomButton.Click += new System.EventHandler(this.moveBottomButton_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Controls.Add(this.unitsComboBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.OKbutton, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.availableSectionsListBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.selectedSectionsListBox, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.deleteAllSectionButton, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.selectAllSectionButton, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.deleteSectionButton, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.selectSectionButton, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.moveBottomButton, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.moveDownButton, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.moveUpButton, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.moveTopButton, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.sectionTypeComboBox, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(608, 355);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // unitsComboBox
            // 
            this.unitsComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.unitsComboBox.FormattingEnabled = true;
            this.unitsComboBox.Location = new System.Drawing.Point(10, 7);
            this.unitsComboBox.Name = "unitsComboBox";
            this.unitsComboBox.Size = new System.Drawing.Size(100, 21);
            this.unitsComboBox.TabIndex = 0;
            this.unitsComboBox.SelectedIndexChanged += new System.EventHandler(this.unitsComboBox_SelectedIndexChanged);
            // 
            // SectionSelectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 355);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SectionSelectorForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Section Name Selector";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Control fields created in InitializeComponent. The available list spans grid columns 0–1
        /// and the selection list sits in column 3. The transfer buttons fill column 2, the reorder
        /// buttons fill column 4, and the combo boxes and OK button are in row 0.
        /// </summary>
        private Button OKbutton;
        private ListBox availableSectionsListBox;
        private ComboBox sectionTypeComboBox;
        private Button selectSectionButton;
        private ListBox selectedSectionsListBox;
        private Button deleteSectionButton;
        private Button moveUpButton;
        private Button moveDownButton;
        private Button deleteAllSectionButton;
        private Button selectAllSectionButton;
        private Button moveTopButton;
        private Button moveBottomButton;
        private TableLayoutPanel tableLayoutPanel1;
        private ComboBox unitsComboBox;

    }


}
