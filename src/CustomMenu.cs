/*
 * Builds four drop-down lists for choosing a steel section: unit system, section family, a section
 * name taken from SteelCatalog, and justification. The chosen values are kept in public properties
 * for the host to read. The constructor and Reset store the given indexes, then build the boxes in
 * a fixed order, because the name box is filled from whatever the unit and family boxes already
 * hold. DetermineShapeType maps a family name to a numeric code and fills the name box through one
 * Initialize method per family. The selection handlers keep the properties in step: a unit change
 * refills the names at the same index, and a family change refills them and falls back to default
 * selections.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace CORE.Grasshopper
{
    // Custom UI form class that appears when user right clicks the Steel W component
    public class CustomMenu : Form
    {
        /// <summary>
        /// The four boxes are replaced by new instances whenever Reset runs, so these fields must
        /// be read at the moment of use and not cached elsewhere.
        /// </summary>
        ComboBox unitTypeCB;
        ComboBox shapeTypeCB;
        ComboBox sNameCB;
        ComboBox justificationCB;

        public int UnitTypeIndex { get; set; }              // Index of currently selected unit type
        public int UnitType { get; set; }                   // Imperial (0) or Metric (1)
        public int ShapeTypeIndex { get; set; }             // Index of currently selected section type
        /// <summary>
        /// Holds the code returned by DetermineShapeType, which is not the box position. For
        /// example, SShape sits at position 2 in the family box but yields 3 here.
        /// </summary>
        public int ShapeType { get; set; }                  // Section name (ex. WShape, Pipe, etc)
        public int SNameIndex { get; set; }                 // Index of currently selected shape name
        public string SNameString { get; set; }             // Section name as string
        public int JustificationIndex { get; set; }         // Index of currently selected justification

        /// <summary>
        /// unitTypeIndex defaults to 0, the Imperial entry. Each index must be valid for its box:
        /// unit 0–1, family 0–13, justification 0–8, and section name within the chosen catalog.
        /// Otherwise setting SelectedIndex throws while the form is being built.
        /// </summary>
        public CustomMenu(int shapeTypeIndex, int sectionNameIndex, int justificationIndex, int unitTypeIndex = 0)
        {
            UnitTypeIndex = unitTypeIndex;
            ShapeTypeIndex = shapeTypeIndex;
            SNameIndex = sectionNameIndex;
            JustificationIndex = justificationIndex;

            // Order matters: the name box reads unitTypeCB and shapeTypeCB while it fills, so
            // those two must exist first. Justification comes last because the name fill only
            // touches justificationCB on its reset path, which construction never takes.
            InitializeUnitTypeCB();
            InitializeShapeTypeCB();
            InitializeSectionNameCB();
            InitializeJustification();
        }

        // Re-initialize the UI with a given set of indexes (for when user is loading saved data)
        public void Reset(int shapeTypeIndex, int sectionNameIndex, int justificationIndex, int unitTypeIndex)
        {
            // The indexes are stored before the boxes are rebuilt, because the Initialize methods
            // read these properties rather than the arguments.
            UnitTypeIndex = unitTypeIndex;
            ShapeTypeIndex = shapeTypeIndex;
            SNameIndex = sectionNameIndex;
            JustificationIndex = justificationIndex;
            // The old boxes are disposed, which takes them off the form or wherever the host put
            // them, so the new boxes take their place
            unitTypeCB.Dispose();
            shapeTypeCB.Dispose();
            sNameCB.Dispose();
            justificationCB.Dispose();

            InitializeUnitTypeCB();
            InitializeShapeTypeCB();
            InitializeSectionNameCB();
            InitializeJustification();
        }

        // Initialize metric/imperial combo box
        private void InitializeUnitTypeCB()
        {
            unitTypeCB = new System.Windows.Forms.ComboBox();
            unitTypeCB.Name = "unitTypeCB";
            unitTypeCB.DropDownStyle = ComboBoxStyle.DropDownList;
            unitTypeCB.DropDownWidth = 100;
            unitTypeCB.DropDownHeight = 110; // 2 items will be visible
            unitTypeCB.Items.AddRange(new object[] { "Imperial", "Metric" });
            unitTypeCB.Size = new System.Drawing.Size(100, 20);
            unitTypeCB.TabIndex = 0;
            // The index is assigned before the handler is attached, so building the box does not
            // trigger unitTypeCB_SelectedIndexChanged.
            unitTypeCB.SelectedIndex = UnitTypeIndex;
            Controls.Add(unitTypeCB);

            // Event handler for when user selects a new unit type
            unitTypeCB.SelectedIndexChanged += new EventHandler(unitTypeCB_SelectedIndexChanged);
        }

        // Initialize the steel section type combo box
        private void InitializeShapeTypeCB()
        {
            shapeTypeCB = new System.Windows.Forms.ComboBox();
            shapeTypeCB.Name = "shapeTypeCB";
            shapeTypeCB.DropDownStyle = ComboBoxStyle.DropDownList;
            shapeTypeCB.DropDownWidth = 100;
            shapeTypeCB.DropDownHeight = 110; // 4 items will be visible
            // The position of each name here is what ShapeTypeIndex records. Each string must
            // match a case in DetermineShapeType exactly, or the name box is left unfilled and
            // ShapeType becomes -1.
            shapeTypeCB.Items.AddRange(new object[] { "WShape", "MShape", "SShape", "HPShape", "CChannel", "MCChannel", "Angle", "WTShape", "MTShape", "STShape", 
                "HSSTube", "HSSPipe", "Pipe", "LLShape" });
            shapeTypeCB.Size = new System.Drawing.Size(100, 20);
            shapeTypeCB.TabIndex = 1;
            // An index of -1 would leave SelectedItem null, and InitializeSectionNameCB would then
            // fail when it calls ToString on it.
            shapeTypeCB.SelectedIndex = ShapeTypeIndex;
            Controls.Add(shapeTypeCB);

            // Event handler for when user selects a new steel section type
            shapeTypeCB.SelectedIndexChanged += new EventHandler(shapeTypeCB_SelectedIndexChanged);
        }

        // Initialize the steel section name combo box
        private void InitializeSectionNameCB()
        {
            sNameCB = new System.Windows.Forms.ComboBox();
            sNameCB.Name = "shapeCB";
            sNameCB.DropDownStyle = ComboBoxStyle.DropDownList;
            sNameCB.DropDownWidth = 100;
            sNameCB.DropDownHeight = 85; // 5 items will be visible
            sNameCB.Size = new System.Drawing.Size(100, 20);
            sNameCB.TabIndex = 2;

            // Passing false keeps the stored SNameIndex instead of the family default. This call
            // both fills the box and selects the item, before the name handler is attached, so no
            // handler runs here.
            ShapeType = DetermineShapeType(shapeTypeCB.SelectedItem.ToString(), false);
            Controls.Add(sNameCB);

            // Event handler for when user selects a new steel section name
            sNameCB.SelectedIndexChanged += new EventHandler(sNameCB_SelectedIndexChanged);
        }

        // Initialize the justification combo box
        private void InitializeJustification()
        {
            justificationCB = new System.Windows.Forms.ComboBox();
            justificationCB.Name = "justificationCB";
            justificationCB.DropDownStyle = ComboBoxStyle.DropDownList;
            justificationCB.DropDownWidth = 100;
            justificationCB.DropDownHeight = 65; // 3 items will be visible
            // Position 4, Centroid, is the justification that every family's reset path selects.
            justificationCB.Items.AddRange(new object[] { "Top Left", "Top Center", "Top Right", "Center Left", "Centroid", "Center Right", "Bottom Left", 
                "Bottom Center", "Bottom Right" });
            justificationCB.Size = new System.Drawing.Size(100, 20);
            justificationCB.TabIndex = 3;
            justificationCB.SelectedIndex = JustificationIndex;
            Controls.Add(justificationCB);

            // Event handler for when user changes the justification
            justificationCB.SelectedIndexChanged += new EventHandler(justificationCB_SelectedIndexChanged);
        }

        // Determines which shape to initialize based on the steel section name given
        private int DetermineShapeType(string type, bool resetIndexes)
        {
            // Worked example: "CChannel" fills the names from the C channel catalog and returns
            // 12, while "Angle" returns 13. Each case runs its fill before returning. An
            // unrecognised string returns -1 and leaves sNameCB as it was.
            switch (type)
            {
                case "WShape": InitializeWShape(resetIndexes); return 0;
                case "MShape": InitializeMShape(resetIndexes); return 1;
                case "SShape": InitializeSShape(resetIndexes); return 3;
                case "CChannel": InitializeCChannel(resetIndexes); return 12;
                case "MCChannel": InitializeMCChannel(resetIndexes); return 7;
                case "WTShape": InitializeWTShape(resetIndexes); return 6;
                case "MTShape": InitializeMTShape(resetIndexes); return 5;
                case "STShape": InitializeSTShape(resetIndexes); return 2;
                case "HSSTube": InitializeHSSTube(resetIndexes); return 10;
                case "HSSPipe": InitializeHSSPipe(resetIndexes); return 9;
                case "HPShape": InitializeHPShape(resetIndexes); return 11;
                case "Angle": InitializeAngle(resetIndexes); return 13;
                case "Pipe": InitializePipe(resetIndexes); return 4;
                case "LLShape": InitializeLLShape(resetIndexes); return 8;
                default: return -1;
            }
        }

        // Methods for InitializeSectionNameCB()
        private void InitializeWShape(bool resetIndex)
        {
            // Clearing first prevents names from the previous family or unit system from staying
            // in the list.
            sNameCB.Items.Clear();
            IEnumerable<WShape> wShapes;
            // Only index 0 selects the imperial catalog; any other unit index reads the metric
            // one.
            if (unitTypeCB.SelectedIndex == 0) { wShapes = SteelCatalog.myWShapes.Values; }
            else { wShapes = SteelCatalog.myWShapesMetric.Values; }
            // Names are added in the order the catalog's Values enumerates them, so a saved
            // SNameIndex points to the same section only while that order stays unchanged.
            foreach (WShape w in wShapes) { sNameCB.Items.Add(w.NAME); }
            if (resetIndex)
            {
                // This only works if the imperial or metric W catalog holds at least 148 entries,
                // or the assignment throws.
                sNameCB.SelectedIndex = 147; // Set to W21X62
                // Assigning 4 here also raises justificationCB's handler once it is attached, and
                // that handler records the same value.
                justificationCB.SelectedIndex = 4; // Set to Centroid
                JustificationIndex = justificationCB.SelectedIndex;
            }
            else
            {
                // SNameIndex must be within the newly filled list. After a unit switch, the index
                // carried over from the other catalog is used as is.
                sNameCB.SelectedIndex = SNameIndex;
            }
            // The string is read back from the box, so it is the catalog NAME at the selected
            // position.
            SNameString = sNameCB.SelectedItem.ToString();
        }
        /// <summary>
        /// Follows the same steps as InitializeWShape. The reset path picks position 0, which only
        /// requires the catalog to hold at least one entry.
        /// </summary>
        private void InitializeHSSPipe(bool resetIndex)
        {
            sNameCB.Items.Clear();
            IEnumerable<HSSPipe> hssPipes;
            if (unitTypeCB.SelectedIndex == 0) { hssPipes = SteelCatalog.myHSSPipes.Values; }
            else { hssPipes = SteelCatalog.myHSSPipesMetric.Values; }
            foreach (HSSPipe h in hssPipes) { sNameCB.Items.Add(h.NAME); }
            if (resetIndex)
            {
                // On a family change the name handler is already attached, so this assignment
                // raises it, and the handler records SNameIndex; this method itself never writes
                // that property.
                sNameCB.SelectedIndex = 0; // Set to HSS2X0.125
                justificationCB.SelectedIndex = 4; // Set to Centroid
                JustificationIndex = justificationCB.SelectedIndex;
            }
            else
            {
                sNameCB.SelectedIndex = SNameIndex;
            }
            SNameString = sNameCB.SelectedItem.ToString();
        }
        private void InitializeMShape(bool resetIndex)
        {
            sNameCB.Items.Clear();
            IEnumerable<MShape> mShapes;
            if (unitTypeCB.SelectedIndex == 0) { mShapes = SteelCatalog.myMShapes.Values; }
            else { mShapes = SteelCatalog.myMShapesMetric.Values; }
            foreach (MShape m in mShapes) { sNameCB.Items.Add(m.NAME); }
            if (resetIndex)
            {
                sNameCB.SelectedIndex = 0; // Set to M3X0.5
                justificationCB.SelectedIndex = 4; // Set to Centroid
                JustificationIndex = justificationCB.SelectedIndex;
            }
            else
            {
                sNameCB.SelectedIndex = SNameIndex;
            }
            SNameString = sNameCB.SelectedItem.ToString();
        }
        private void InitializeHPShape(bool resetIndex)
        {
            sNameCB.Items.Clear();
            IEnumerable<HPShape> hpShapes;
            if (unitTypeCB.SelectedIndex == 0) { hpShapes = SteelCatalog.myHPShapes.Values; }
            else { hpShapes = SteelCatalog.myHPShapesMetric.Values; }
            foreach (HPShape hp in hpShapes) { sNameCB.Items.Add(hp.NAME); }
            if (resetIndex)
            {
                // With an empty catalog for the current unit system, index 0 is out of range and
                // this assignment throws.
                sNameCB.SelectedIndex = 0; // Set to HP4X9.2
                justificationCB.SelectedIndex = 4; // Set to Centroid
                JustificationIndex = justificationCB.SelectedIndex;
            }
            else
            {
                sNameCB.SelectedIndex = SNameIndex;
            }
            SNameString = sNameCB.SelectedItem.ToString();
        }
        private void InitializeSShape(bool resetIndex)
        {
            sNameCB.Items.Clear();
            IEnumerable<SShape> sShapes;
            if (unitTypeCB.SelectedIndex == 0) { sShapes = SteelCatalog.mySShapes.Values; }
            else { sShapes = SteelCatalog.mySShapesMetric.Values; }
            foreach (SShape s in sShapes) { sNameCB.Items.Add(s.NAME); }
            if (resetIndex)
            {
                sNameCB.SelectedIndex = 0; // Set to S3X5.7
                justificationCB.SelectedIndex = 4; // Set to Centroid
                JustificationIndex = justificationCB.SelectedIndex;
            }
            else
            {
                sNameCB.SelectedIndex = SNameIndex;
            }
            SNameString = sNameCB.SelectedItem.ToString();
        }
        private void InitializeCChannel(bool resetIndex)
        {
            // Like every family fill, the list is rebuilt from scratch, so any earlier selection
            // in sNameCB is discarded before the new index is applied.
            sNameCB.Items.Clear();
            IEnumerable<CChannel> cChannels;
            if (unitTypeCB.SelectedIndex == 0) { cChannels = SteelCatalog.myCChannels.Values; }
            else { cChannels = SteelCatalog.myCChannelsMetric.Values; }
            foreach (CChannel c in cChannels) { sNameCB.Items.Add(c.NAME); }
            if (resetIndex)
            {
                sNameCB.SelectedIndex = 0; // Set to C3X4.1
                justificationCB.SelectedIndex = 4; // Set to Centroid
                JustificationIndex = justificationCB.SelectedIndex;
            }
            else
            {
                sNameCB.SelectedIndex = SNameIndex;
            }
            SNameString = sNameCB.SelectedItem.ToString();
        }
        private void InitializeMCChannel(bool resetIndex)
        {
            sNameCB.Items.Clear();
            IEnumerable<MCChannel> mcChannels;
            if (unitTypeCB.SelectedIndex == 0) { mcChannels = SteelCatalog.myMCChannels.Values; }
            else { mcChannels = SteelCatalog.myMCChannelsMetric.Values; }
            foreach (MCChannel mc in mcChannels) { sNameCB.Items.Add(mc.NAME); }
            if (resetIndex)
            {
                // Position 0 is the first name the metric or imperial MC catalog enumerates, which
                // may differ between the two systems.
                sNameCB.SelectedIndex = 0; // Set to MC3X3.5
                justificationCB.SelectedIndex = 4; // Set to Centroid
                JustificationIndex = justificationCB.SelectedIndex;
            }
            else
            {
                sNameCB.SelectedIndex = SNameIndex;
            }
            SNameString = sNameCB.SelectedItem.ToString();
        }
        private void InitializeWTShape(bool resetIndex)
        {
            sNameCB.Items.Clear();
            IEnumerable<WTShape> wTShapes;
            if (unitTypeCB.SelectedIndex == 0) { wTShapes = SteelCatalog.myWTShapes.Values; }
            else { wTShapes = SteelCatalog.myWTShapesMetric.Values; }
            foreach (WTShape t in wTShapes) { sNameCB.Items.Add(t.NAME); }
            if (resetIndex)
            {
                sNameCB.SelectedIndex = 0; // Set to WT3X40
                justificationCB.SelectedIndex = 4; // Set to Centroid
                JustificationIndex = justificationCB.SelectedIndex;
            }
            else
            {
                // During construction and Reset this is the saved index. After a unit switch it is
                // the index chosen in the other unit system.
                sNameCB.SelectedIndex = SNameIndex;
            }
            SNameString = sNameCB.SelectedItem.ToString();
        }
        private void InitializeMTShape(bool resetIndex)
        {
            sNameCB.Items.Clear();
            IEnumerable<MTShape> mtShapes;
            if (unitTypeCB.SelectedIndex == 0) { mtShapes = SteelCatalog.myMTShapes.Values; }
            else { mtShapes = SteelCatalog.myMTShapesMetric.Values; }
            foreach (MTShape mt in mtShapes) { sNameCB.Items.Add(mt.NAME); }
            if (resetIndex)
            {
                sNameCB.SelectedIndex = 0; // Set to MT3X0.5
                justificationCB.SelectedIndex = 4; // Set to Centroid
                JustificationIndex = justificationCB.SelectedIndex;
            }
            else
            {
                sNameCB.SelectedIndex = SNameIndex;
            }
            SNameString = sNameCB.SelectedItem.ToString();
        }
        private void InitializeSTShape(bool resetIndex)
        {
            sNameCB.Items.Clear();
            IEnumerable<STShape> stShapes;
            if (unitTypeCB.SelectedIndex == 0) { stShapes = SteelCatalog.mySTShapes.Values; }
            else { stShapes = SteelCatalog.mySTShapesMetric.Values; }
            foreach (STShape st in stShapes) { sNameCB.Items.Add(st.NAME); }
            if (resetIndex)
            {
                sNameCB.SelectedIndex = 0; // Set to ST3X2.5
                justificationCB.SelectedIndex = 4; // Set to Centroid
                JustificationIndex = justificationCB.SelectedIndex;
            }
            else
            {
                // Same bounds rule as the other families: SNameIndex must be below the ST
                // catalog's count for the current unit system.
                sNameCB.SelectedIndex = SNameIndex;
            }
            SNameString = sNameCB.SelectedItem.ToString();
        }
        private void InitializeHSSTube(bool resetIndex)
        {
            sNameCB.Items.Clear();
            IEnumerable<HSSTube> hssTubes;
            if (unitTypeCB.SelectedIndex == 0) { hssTubes = SteelCatalog.myHSSTubes.Values; }
            else { hssTubes = SteelCatalog.myHSSTubesMetric.Values; }
            foreach (HSSTube h in hssTubes) { sNameCB.Items.Add(h.NAME); }
            if (resetIndex)
            {
                sNameCB.SelectedIndex = 0; // Set to HSS2X0.188X2
                justificationCB.SelectedIndex = 4; // Set to Centroid
                JustificationIndex = justificationCB.SelectedIndex;
            }
            else
            {
                // A saved index taken from a different family would select whatever tube name sits
                // at that position, or throw if it lies beyond the end.
                sNameCB.SelectedIndex = SNameIndex;
            }
            SNameString = sNameCB.SelectedItem.ToString();
        }
        private void InitializeAngle(bool resetIndex)
        {
            sNameCB.Items.Clear();
            IEnumerable<Angle> angles;
            if (unitTypeCB.SelectedIndex == 0) { angles = SteelCatalog.myAngles.Values; }
            else { angles = SteelCatalog.myAnglesMetric.Values; }
            foreach (Angle a in angles) { sNameCB.Items.Add(a.NAME); }
            if (resetIndex)
            {
                sNameCB.SelectedIndex = 0; // Set to L2X2X0.125
                justificationCB.SelectedIndex = 4; // Set to Centroid
                JustificationIndex = justificationCB.SelectedIndex;
            }
            else
            {
                sNameCB.SelectedIndex = SNameIndex;
            }
            SNameString = sNameCB.SelectedItem.ToString();
        }
        private void InitializePipe(bool resetIndex)
        {
            sNameCB.Items.Clear();
            IEnumerable<Pipe> pipes;
            if (unitTypeCB.SelectedIndex == 0) { pipes = SteelCatalog.myPipes.Values; }
            else { pipes = SteelCatalog.myPipesMetric.Values; }
            foreach (Pipe p in pipes) { sNameCB.Items.Add(p.NAME); }
            if (resetIndex)
            {
                // The default pipe is simply the first entry the catalog enumerates.
                sNameCB.SelectedIndex = 0;
                justificationCB.SelectedIndex = 4; // Set to Centroid
                JustificationIndex = justificationCB.SelectedIndex;
            }
            else
            {
                sNameCB.SelectedIndex = SNameIndex;
            }
            SNameString = sNameCB.SelectedItem.ToString();
        }
        private void InitializeLLShape(bool resetIndex)
        {
            sNameCB.Items.Clear();
            IEnumerable<LLShape> llShapes;
            if (unitTypeCB.SelectedIndex == 0) { llShapes = SteelCatalog.myLLShapes.Values; }
            else { llShapes = SteelCatalog.myLLShapesMetric.Values; }
            foreach (LLShape ll in llShapes) { sNameCB.Items.Add(ll.NAME); }
            if (resetIndex)
            {
                // Like the other reset paths, this also forces the justification back to Centroid,
                // so changing the family discards the user's justification choice.
                sNameCB.SelectedIndex = 0; // Set to 2LLV2X2X0.1875X0.375
                justificationCB.SelectedIndex = 4; // Set to Centroid
                JustificationIndex = justificationCB.SelectedIndex;
            }
            else
            {
                sNameCB.SelectedIndex = SNameIndex;
            }
            SNameString = sNameCB.SelectedItem.ToString();
        }

        // Event handler for unitTypeCB
        private void unitTypeCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // UnitType and UnitTypeIndex receive the same number, because the two boxes'
            // positions, Imperial 0 and Metric 1, are the unit codes themselves.
            UnitType = unitTypeCB.SelectedIndex; // Set the unit type based on index value
            UnitTypeIndex = unitTypeCB.SelectedIndex;
            // Refills the names for the current family with resetIndexes false. The previous
            // SNameIndex and justification are therefore kept, and the new list must be long
            // enough for that index.
            ShapeType = DetermineShapeType(shapeTypeCB.SelectedItem.ToString(), false);
            // The family box is not changed by a unit switch, so this only re-records its current
            // position.
            ShapeTypeIndex = shapeTypeCB.SelectedIndex;
        }

        // Event handler for shapeTypeCB
        private void shapeTypeCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passing true sends the family fill down its reset path, which selects a default name
            // and Centroid. This replaces the previous section name and justification rather than
            // trying to match them across families.
            ShapeType = DetermineShapeType(shapeTypeCB.SelectedItem.ToString(), true);
            // ShapeTypeIndex stores the box position, while ShapeType on the previous line stores
            // the mapped code. The two differ for most families.
            ShapeTypeIndex = shapeTypeCB.SelectedIndex;
        }

        // Event handler for sNameCB
        private void sNameCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This runs after every programmatic selection made by the family fills once the
            // handler is attached, not only after user clicks. It is how SNameIndex follows those
            // fills.
            SNameString = sNameCB.SelectedItem.ToString();
            SNameIndex = sNameCB.SelectedIndex;
        }

        // Event handler for justificationCB
        private void justificationCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored index maps to the nine positions listed in InitializeJustification,
            // running from Top Left at 0 to Bottom Right at 8.
            JustificationIndex = justificationCB.SelectedIndex; // Never set JustificationString, because SteelW uses index instead of string
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// This method will initialize the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CustomMenu
            // 
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "CustomMenu";
            this.Load += new System.EventHandler(this.CustomMenu_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Runs on the form's Load event once InitializeComponent has hooked it up. Its body is
        /// empty, so all state setup happens in the constructor and in Reset.
        /// </summary>
        private void CustomMenu_Load(object sender, EventArgs e)
        {

        }
    }
}
