// Stands in for ZWCAD, the CAD program that loads this plug-in and runs its commands.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ZwSoft.ZwCAD.Runtime
{
    public class CommandMethodAttribute : Attribute
    {
        public string GlobalName;

        public CommandMethodAttribute(string globalName)
        {
            GlobalName = globalName;
        }
    }
}

namespace ZwSoft.ZwCAD.Windows
{
    public enum DockSides
    {
        Left
    }

    public class PaletteSet : Form
    {
        private TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        /// <summary>
        /// In this stub, Dock and KeepFocus are plain fields that change nothing, whereas ZWCAD
        /// docks the palette set on the chosen side and manages its focus.
        /// </summary>
        public new DockSides Dock;
        public bool KeepFocus;

        public PaletteSet(string name, Guid id)
        {
            Text = name;
            Controls.Add(tabs);
        }

        public void Add(string name, Control control)
        {
            var page = new TabPage(name);
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            tabs.TabPages.Add(page);
        }

        public void Activate(int index)
        {
            tabs.SelectedIndex = index;
        }

        static void Main(string[] args)
        {
            var methods = Assembly.LoadFrom(args[0]).GetTypes().SelectMany(t => t.GetMethods());
            foreach (var command in args.Skip(1))
            {
                var method = methods.First(m => m.GetCustomAttribute<Runtime.CommandMethodAttribute>()?.GlobalName == command);
                method.Invoke(Activator.CreateInstance(method.DeclaringType), null);
            }
            Application.Run(Application.OpenForms.OfType<PaletteSet>().First());
        }
    }
}
