using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CORE.Grasshopper.Example
{
    // Does the host's part: shows the section selector, then the four boxes of CustomMenu in a
    // window of its own, and prints what was chosen in each.
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var selector = new SectionSelectorForm();
            selector.UserStringList = new List<string> { "MyBeam", "MyColumn" };
            selector.SetSelected(new List<string> { "W21X62" });
            if (selector.ShowDialog() == DialogResult.OK)
            {
                foreach (string name in selector.GetSelectedSectionNames()) { Console.WriteLine(name); }
            }

            // The boxes have no layout of their own: the host places them, here one under another.
            // A host builds the menu with its defaults, then restores the saved choices.
            var menu = new CustomMenu(0, 0, 4, 0);
            menu.Reset(0, 147, 4, 0);
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.AddRange(menu.Controls.Cast<Control>().ToArray());
            var window = new Form { Text = "CustomMenu", ClientSize = new System.Drawing.Size(130, 130) };
            window.Controls.Add(panel);
            Application.Run(window);

            Console.WriteLine("UnitTypeIndex " + menu.UnitTypeIndex + ", UnitType " + menu.UnitType);
            Console.WriteLine("ShapeTypeIndex " + menu.ShapeTypeIndex + ", ShapeType " + menu.ShapeType);
            Console.WriteLine("SNameIndex " + menu.SNameIndex + ", SNameString " + menu.SNameString);
            Console.WriteLine("JustificationIndex " + menu.JustificationIndex);
        }
    }
}
