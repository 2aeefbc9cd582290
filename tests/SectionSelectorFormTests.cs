/*
 * Drives SectionSelectorForm by finding its controls by name and clicking its buttons, checking
 * the browse list, adding, removing and reordering, seeding and confirming, and the user names.
 * xUnit builds a new instance for each test, so each test gets its own form, shown in the
 * constructor and disposed afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CORE.Grasshopper.Tests
{
    public class SectionSelectorFormTests : IDisposable
    {
        readonly SectionSelectorForm form = new SectionSelectorForm();

        public SectionSelectorFormTests() { form.Show(); }

        public void Dispose() { form.Dispose(); }

        /// <summary>
        /// Searches nested controls and takes the first match; a wrong name throws when indexing
        /// the empty result.
        /// </summary>
        T Find<T>(string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }
        ListBox Available { get { return Find<ListBox>("availableSectionsListBox"); } }
        ListBox Selected { get { return Find<ListBox>("selectedSectionsListBox"); } }
        void Click(string button) { Find<Button>(button).PerformClick(); }
        static string[] Names(ListBox box) { return box.Items.Cast<string>().ToArray(); }

        [Fact]
        public void BrowseListsLargestFirst()
        {
            // The browse list shows the family's sections from last line to first and highlights
            // the top one.
            Assert.Equal(SteelCatalog.myWShapes.Values.Reverse().Select(w => w.NAME), Names(Available));
            Assert.Equal(0, Available.SelectedIndex);

            Find<ComboBox>("unitsComboBox").SelectedIndex = 1;
            Assert.Equal("W1100X499", Available.Items[0]);

            var typeBox = Find<ComboBox>("sectionTypeComboBox");
            // Indexes 1 to 13 cover the other catalog families; each change must refill the list
            // and highlight its top entry again.
            for (int i = 1; i < 14; i++)
            {
                var shown = Available.Items[0];
                typeBox.SelectedIndex = i;
                Assert.NotEqual(shown, Available.Items[0]);
                Assert.Equal(0, Available.SelectedIndex);
            }
        }

        [Fact]
        public void AddCopiesHighlightedOrAllNames()
        {
            Available.ClearSelected();
            Available.SetSelected(2, true);
            Available.SetSelected(0, true);
            // Highlighted names are added in list order, not in the order they were highlighted,
            // and a name already added can be added again.
            Click("selectSectionButton");
            Available.ClearSelected();
            Available.SetSelected(0, true);
            Click("selectSectionButton");
            Assert.Equal(new[] { Available.Items[0], Available.Items[2], Available.Items[0] }, Names(Selected));

            Find<ComboBox>("sectionTypeComboBox").SelectedIndex = 1;
            // Select all appends the whole current family after the entries already there.
            Click("selectAllSectionButton");
            Assert.Equal(3 + Available.Items.Count, Selected.Items.Count);
            Assert.Equal(Names(Available), Names(Selected).Skip(3));
        }

        [Fact]
        public void RemoveHighlightedOrAll()
        {
            form.SetSelected(new List<string> { "A", "B", "C" });
            Selected.SelectedIndex = 1;
            Click("deleteSectionButton");
            Assert.Equal(new[] { "A", "C" }, Names(Selected));

            Click("deleteAllSectionButton");
            Assert.Empty(Selected.Items);
        }

        [Fact]
        public void ReorderKeepsTheEntryHighlighted()
        {
            form.SetSelected(new List<string> { "A", "B", "C", "D" });
            Selected.SelectedIndex = 2;
            Click("moveUpButton");
            Assert.Equal(new[] { "A", "C", "B", "D" }, Names(Selected));
            // Top then up, and later bottom then down, show that a move past either end leaves the
            // list alone while the entry stays highlighted.
            Click("moveTopButton");
            Click("moveUpButton");
            Assert.Equal(new[] { "C", "A", "B", "D" }, Names(Selected));
            Assert.Equal(0, Selected.SelectedIndex);
            Click("moveDownButton");
            Assert.Equal(new[] { "A", "C", "B", "D" }, Names(Selected));
            Assert.Equal(1, Selected.SelectedIndex);
            Click("moveBottomButton");
            Click("moveDownButton");
            Assert.Equal(new[] { "A", "B", "D", "C" }, Names(Selected));
            Assert.Equal(3, Selected.SelectedIndex);

            // With nothing highlighted, the move buttons change nothing.
            Selected.ClearSelected();
            Click("moveUpButton");
            Click("moveTopButton");
            Assert.Equal(new[] { "A", "B", "D", "C" }, Names(Selected));
        }

        [Fact]
        public void SeedAndConfirm()
        {
            using (var dialog = new SectionSelectorForm())
            {
                dialog.SetSelected(new List<string> { "W8X10", "W8X10", "W4X13" });
                // The second call leaves the first list in place, as the result shows.
                dialog.SetSelected(new List<string> { "W6X9" });
                // Clicking OK from the Shown handler closes the dialog without a user; the names
                // stay readable after it closes.
                dialog.Shown += (sender, e) => ((Button)dialog.Controls.Find("OKbutton", true)[0]).PerformClick();
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                Assert.Equal(new[] { "W8X10", "W8X10", "W4X13" }, dialog.GetSelectedSectionNames());
            }
        }

        [Fact]
        public void UserNamesAppendAndReset()
        {
            form.UserStringList = new List<string> { "B2" };
            form.ResetUserStringList();
            Assert.Equal("W44X335", Available.Items[0]);

            // Index 14 is the user family, which starts empty with no highlight; names set earlier
            // are dropped by the reset.
            Find<ComboBox>("sectionTypeComboBox").SelectedIndex = 14;
            Assert.Empty(Available.Items);
            Assert.Equal(-1, Available.SelectedIndex);

            form.UserStringList = new List<string> { "Z1", "A1" };
            // Each assignment appends in the given order, without sorting.
            form.UserStringList = new List<string> { "M1" };
            Assert.Equal(new[] { "Z1", "A1", "M1" }, Names(Available));
            Assert.Equal(0, Available.SelectedIndex);

            // Reset empties both the user list and the list shown for that family.
            form.ResetUserStringList();
            Assert.Empty(Available.Items);
            Assert.Empty(form.UserStringList);
        }
    }
}
