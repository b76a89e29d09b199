// Stand-in for the theming and element-styling part of the third-party WinControls UI library
// (namespaces Telerik.WinControls and Telerik.WinControls.Primitives). That part is a renderer
// and is not rebuilt: these types only accept what the designer code sets, so the program's
// forms can be built. See README.md.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum DisplayStyle { None, Image, Text, ImageAndText }

    public enum ThemeStorageType { File, Resource, EmbeddedResource, AssemblyResource }

    public enum RadAutoSizeMode { Auto, FitToAvailableSize, WrapAroundChildren }

    /// <summary>Accepts theme registrations; no theme is applied.</summary>
    public static class ThemeResolutionService
    {
        public static void RegisterThemeFromStorage(ThemeStorageType storageType, string location)
        {
        }
    }

    public class ThemeSource
    {
        public ThemeStorageType StorageType { get; set; }
        public string ThemeLocation { get; set; }
    }

    public class RadThemeManager : Component
    {
        public RadThemeManager()
        {
        }

        public RadThemeManager(IContainer container)
        {
            container.Add(this);
        }

        public List<ThemeSource> LoadedThemes { get; } = new List<ThemeSource>();
        public string Theme { get; set; }
    }

    /// <summary>A styling element; its children are the fixed primitives a control is drawn with.</summary>
    public class RadElement
    {
        private readonly List<RadElement> children = new List<RadElement>();

        public RadElement(params RadElement[] children)
        {
            this.children.AddRange(children);
        }

        public Padding Margin { get; set; }

        public RadElement GetChildAt(int index)
        {
            return children[index];
        }
    }

    public class VisualElement : RadElement
    {
        public VisualElement(params RadElement[] children) : base(children)
        {
        }

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
    }

    public class RadItem : VisualElement
    {
        public RadItem(params RadElement[] children) : base(children)
        {
        }

        public virtual string Text { get; set; }
    }

    public class RootRadElement : RadElement
    {
        public RootRadElement(params RadElement[] children) : base(children)
        {
        }

        public string StringId { get; set; }
        public string ToolTipText { get; set; }
        public RadAutoSizeMode AutoSizeMode { get; set; }
        public StringAlignment StringAlignment { get; set; }
    }
}

namespace Telerik.WinControls.Primitives
{
    public class FillPrimitive : VisualElement
    {
        public Color BackColor2 { get; set; }
        public Color BackColor3 { get; set; }
        public Color BackColor4 { get; set; }
    }

    public class BorderPrimitive : VisualElement
    {
        public Color ForeColor2 { get; set; }
        public Color ForeColor3 { get; set; }
        public Color ForeColor4 { get; set; }
    }
}
