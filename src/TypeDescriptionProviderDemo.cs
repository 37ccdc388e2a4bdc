using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Bootstrap
{
    /// <summary>
    /// The main window: lists the sample property bags and shows the chosen one in a PropertyGrid.
    /// </summary>
    internal class TypeDescriptionProviderDemo : Form
    {
        /// <summary>
        /// How the event sample handles a change; shown in the grid with the enum's converter.
        /// </summary>
        public enum OnHandleChange
        {
            Ignore,
            Notify
        }

        ReadOnlyCollection<PropertyBag> m_Samples;
        ListBox m_SampleList = new ListBox();
        PropertyGrid m_Grid = new PropertyGrid();

        #region ctors

        public TypeDescriptionProviderDemo()
        {
            TypeDescriptor.AddProvider(new ObjectTypeDescriptionProvider(), typeof(PropertyBag));
            m_Samples = PropertyBagFactory.CreateSamples();

            Text = "TypeDescriptionProviderDemo";
            m_SampleList.Dock = DockStyle.Left;
            m_Grid.Dock = DockStyle.Fill;
            Controls.Add(m_Grid);
            Controls.Add(m_SampleList);

            foreach (PropertyBag bag in m_Samples)
                m_SampleList.Items.Add(bag.GetClassName());
            m_SampleList.SelectedIndexChanged += (sender, e) => m_Grid.SelectedObject = m_Samples[m_SampleList.SelectedIndex];
            m_SampleList.SelectedIndex = 0;
        }

        #endregion ctors

        [STAThread]
        static void Main()
        {
            Application.Run(new TypeDescriptionProviderDemo());
        }
    }//class TypeDescriptionProviderDemo
}
