/*
 * Checks CustomMenu through its four combo boxes and its index properties: opening with saved
 * indexes, Reset, and how changing family, unit, section or justification moves the other values.
 * The constructor and Reset take the family index, the section position, the justification index
 * and the unit index, in that order, as the expected names show. The last test checks SteelCatalog
 * by reflection.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Under Mono, Windows Forms wants one thread: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CORE.Grasshopper.Tests
{
    public class CustomMenuTests
    {
        // A host finds the four boxes among the form's Controls by their names.
        static ComboBox Box(CustomMenu menu, string name) { return (ComboBox)menu.Controls[name]; }

        [Fact]
        public void OpensWithSavedChoices()
        {
            var menu = new CustomMenu(0, 147, 4, 0);
            Assert.Equal("W21X62", menu.SNameString);
            Assert.Equal("W21X62", Box(menu, "shapeCB").SelectedItem);
            Assert.Equal("Centroid", Box(menu, "justificationCB").SelectedItem);
            // Position 147 with unit 1 gives the metric name of the same line, W530X92.
            Assert.Equal("W530X92", new CustomMenu(0, 147, 4, 1).SNameString);
        }

        [Fact]
        public void ResetGivesTheSameAsOpeningWithThoseIndexes()
        {
            var menu = new CustomMenu(0, 147, 4, 0);
            var oldBoxes = menu.Controls.Cast<Control>().ToList();
            // Reset replaces and disposes the boxes, so a host holding the old ones must take the
            // new ones from Controls again.
            menu.Reset(3, 2, 7, 1);
            var opened = new CustomMenu(3, 2, 7, 1);
            Assert.Equal(opened.SNameString, menu.SNameString);
            // Controls holds the boxes in the order unit, family, section, justification.
            Assert.Equal(new[] { "Metric", "HPShape", opened.SNameString, "Bottom Center" },
                menu.Controls.Cast<ComboBox>().Select(box => box.SelectedItem));

            // The old boxes are gone, wherever the host put them, and the new ones answer.
            Assert.All(oldBoxes, box => Assert.True(box.IsDisposed));
            Box(menu, "shapeCB").SelectedIndex = 0;
            Assert.Equal(SteelCatalog.myHPShapesMetric.Values.First().NAME, menu.SNameString);
        }

        [Fact]
        public void ChangeFamilySelectsItsDefaultAndCentroid()
        {
            // Picking a family resets the section to that family's default and the justification
            // to 4, Centroid: the default is 147 for W shapes but 0 for WT shapes at position 7.
            var menu = new CustomMenu(1, 3, 0, 0);
            var shapeTypeCB = Box(menu, "shapeTypeCB");
            shapeTypeCB.SelectedIndex = 0;
            Assert.Equal("W21X62", menu.SNameString);
            Assert.Equal(147, menu.SNameIndex);
            Assert.Equal(4, menu.JustificationIndex);

            Box(menu, "justificationCB").SelectedIndex = 0;
            shapeTypeCB.SelectedIndex = 7;
            Assert.Equal(SteelCatalog.myWTShapes.Values.First().NAME, menu.SNameString);
            Assert.Equal(0, menu.SNameIndex);
            Assert.Equal(4, menu.JustificationIndex);

            // The family's code, by its position in the list.
            int[] codes = { 0, 1, 3, 11, 12, 7, 13, 6, 5, 2, 10, 9, 4, 8 };
            // ShapeType is a code that differs from the position, for example position 3, HPShape,
            // gives code 11.
            for (int i = 0; i < codes.Length; i++)
            {
                shapeTypeCB.SelectedIndex = i;
                Assert.Equal(i, menu.ShapeTypeIndex);
                Assert.Equal(codes[i], menu.ShapeType);
            }
        }

        [Fact]
        public void ChangeUnitKeepsThePosition()
        {
            var menu = new CustomMenu(0, 147, 4, 0);
            var unitTypeCB = Box(menu, "unitTypeCB");
            // Changing unit keeps SNameIndex at 147 and refills the section box from the metric
            // dictionary.
            unitTypeCB.SelectedIndex = 1;
            Assert.Equal("W530X92", menu.SNameString);
            Assert.Equal(1, menu.UnitType);
            Assert.Equal(1, menu.UnitTypeIndex);
            Assert.Equal(SteelCatalog.myWShapesMetric.Count, Box(menu, "shapeCB").Items.Count);

            unitTypeCB.SelectedIndex = 0;
            Assert.Equal("W21X62", menu.SNameString);
            Assert.Equal(0, menu.UnitType);
            Assert.Equal(147, menu.SNameIndex);
        }

        [Fact]
        public void PickSectionAndJustification()
        {
            var menu = new CustomMenu(0, 147, 4, 0);
            // Position 148 is the next line of the W file, W21X68.
            Box(menu, "shapeCB").SelectedIndex = 148;
            Box(menu, "justificationCB").SelectedIndex = 8;
            Assert.Equal("W21X68", menu.SNameString);
            Assert.Equal(148, menu.SNameIndex);
            Assert.Equal(8, menu.JustificationIndex);
        }

        [Fact]
        public void CatalogFillsBothUnitsOfEveryFamilyAlike()
        {
            // GetFields returns the public fields only: fourteen families times two units is 28,
            // and every imperial field must have a partner named with a Metric suffix holding as
            // many entries.
            var fields = typeof(SteelCatalog).GetFields();
            Assert.Equal(28, fields.Length);
            foreach (var imperial in fields.Where(f => !f.Name.EndsWith("Metric")))
            {
                int count = ((ICollection)imperial.GetValue(null)).Count;
                Assert.True(count > 0, imperial.Name);
                Assert.Equal(count, ((ICollection)typeof(SteelCatalog).GetField(imperial.Name + "Metric").GetValue(null)).Count);
            }
        }
    }
}
