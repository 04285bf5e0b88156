// Stand-in for the Janus common library (Janus.Windows.Common): colour schemes, the visual style manager
// and layout references. Designer-only settings are plain properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Janus.Windows.Common
{

    /// <summary>A named set of visual settings the Janus controls of a form share.</summary>
    public class JanusColorScheme
    {
        public JanusColorScheme() { }
        public JanusColorScheme(string name) { Name = name; }
        public string Name { get; set; }
        public Color Office2007CustomColor { get; set; }
        public Color HighlightTextColor { get; set; }
    }

    public class JanusColorSchemeCollection : CollectionBase, IEnumerable<JanusColorScheme>
    {
        public JanusColorScheme this[int index] { get { return (JanusColorScheme)List[index]; } }
        public JanusColorScheme this[string key] { get { foreach (JanusColorScheme s in List) if (s.Name == key) return s; return null; } }
        public int Add(JanusColorScheme scheme) { return List.Add(scheme); }
        public void AddRange(JanusColorScheme[] schemes) { foreach (JanusColorScheme s in schemes) List.Add(s); }
        IEnumerator<JanusColorScheme> IEnumerable<JanusColorScheme>.GetEnumerator() { foreach (JanusColorScheme s in List) yield return s; }
    }

    /// <summary>Holds the colour schemes controls refer to by name.</summary>
    public class VisualStyleManager : Component
    {
        private readonly JanusColorSchemeCollection colorSchemes = new JanusColorSchemeCollection();
        public VisualStyleManager() { }
        public VisualStyleManager(IContainer container) : this() { container?.Add(this); }
        public JanusColorSchemeCollection ColorSchemes { get { return colorSchemes; } }
        public string DefaultColorScheme { get; set; }
        public void AddControl(object control, string schemeName) { }
    }
}

namespace Janus.Windows.Common.Layouts
{
    /// <summary>A reference from a layout to an object it stores (an image, a list), by its path in the layout.</summary>
    public class JanusLayoutReference
    {
        public JanusLayoutReference() { }
        public JanusLayoutReference(string referencePath) { ReferencePath = referencePath; }
        public string ReferencePath { get; set; }
        public object Instance { get; set; }
    }

    public class JanusLayoutReferenceCollection : CollectionBase, IEnumerable<JanusLayoutReference>
    {
        public JanusLayoutReference this[int index] { get { return (JanusLayoutReference)List[index]; } }
        public int Add(JanusLayoutReference reference) { return List.Add(reference); }
        public void AddRange(JanusLayoutReference[] references) { foreach (JanusLayoutReference r in references) List.Add(r); }
        IEnumerator<JanusLayoutReference> IEnumerable<JanusLayoutReference>.GetEnumerator() { foreach (JanusLayoutReference r in List) yield return r; }
    }
}
