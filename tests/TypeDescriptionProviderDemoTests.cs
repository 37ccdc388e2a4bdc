/*
 * Drives the real window. Each test builds TypeDescriptionProviderDemo, whose constructor
 * registers the provider for PropertyBag, fills the list and selects index 0, and then reads the
 * bag that the PropertyGrid selected. Expected names and values come from the factory and
 * definitions helpers rather than literals, so the tests follow whatever those helpers return.
 * Each using block disposes its form, and no form is ever shown.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Bootstrap.Tests
{
    /// <summary>
    /// The jobs, through the window as the program builds it.
    /// </summary>
    public class TypeDescriptionProviderDemoTests
    {
        /// <summary>
        /// Single throws unless the form holds exactly one grid; the constructor adds one.
        /// </summary>
        static PropertyGrid GridOf(Form form)
        {
            return form.Controls.OfType<PropertyGrid>().Single();
        }

        [Fact]
        public void StartListsBothSamplesAndShowsTheFirst()
        {
            using (TypeDescriptionProviderDemo form = new TypeDescriptionProviderDemo())
            {
                ListBox list = form.Controls.OfType<ListBox>().Single();
                // The list items are the GetClassName strings, in the factory's sample order.
                Assert.Equal(new object[] { PropertyBagFactory.GetSampleName(), PropertyBagFactory.GetEventName() }, list.Items.Cast<object>());
                // The constructor's SelectedIndex = 0 fires the handler, so the first sample is
                // already selected without any user action.
                Assert.Equal(PropertyBagFactory.GetSampleName(), ((PropertyBag)GridOf(form).SelectedObject).GetClassName());
            }
        }

        [Fact]
        public void ViewShowsEachSamplesNameAndModeEntries()
        {
            using (TypeDescriptionProviderDemo form = new TypeDescriptionProviderDemo())
            {
                PropertyBag config = (PropertyBag)GridOf(form).SelectedObject;
                // The expected order is that of the descriptors the registered provider returns:
                // an entry named ISerializable, then the name, flag and count labels.
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(config, new Attribute[] { BrowsableAttribute.Yes });
                Assert.Equal(new[] { "ISerializable", PropertyDefinitions.GetNameLabel(), PropertyDefinitions.GetFlagLabel(), PropertyDefinitions.GetCountLabel() }, props.Cast<PropertyDescriptor>().Select(p => p.Name));
                // The flag is compared as a bool, so a factory flag of 1 is expected as true.
                Assert.Equal(new object[] { PropertyBagFactory.GetSampleName(), PropertyBagFactory.GetSampleDescription(), PropertyBagFactory.GetSampleFlag() != 0, PropertyBagFactory.GetSampleOrder() }, props.Cast<PropertyDescriptor>().Select(p => p.GetValue(config)));

                // Setting the index raises SelectedIndexChanged, which swaps the grid's object to
                // the event sample.
                form.Controls.OfType<ListBox>().Single().SelectedIndex = 1;
                PropertyBag evt = (PropertyBag)GridOf(form).SelectedObject;
                props = TypeDescriptor.GetProperties(evt, new Attribute[] { BrowsableAttribute.Yes });
                // The handler integer is cast to the enum, and the TimeSpan is built from hours,
                // minutes and seconds, so 1, 30, 0 gives 01:30:00.
                Assert.Equal(new object[]
                {
                    PropertyBagFactory.GetEventName(),
                    PropertyBagFactory.GetEventCategory(),
                    (TypeDescriptionProviderDemo.OnHandleChange)PropertyBagFactory.GetHandlerValue(),
                    new TimeSpan(PropertyBagFactory.GetTimeSpanHours(), PropertyBagFactory.GetTimeSpanMinutes(), PropertyBagFactory.GetTimeSpanSeconds()),
                    new DateTime(PropertyBagFactory.GetDateYear(), PropertyBagFactory.GetDateMonth(), PropertyBagFactory.GetDateDay())
                }, props.Cast<PropertyDescriptor>().Select(p => p.GetValue(evt)));
            }
        }

        [Fact]
        public void EditStoresATypedValueUnderItsKeyAndRefusesAWord()
        {
            using (TypeDescriptionProviderDemo form = new TypeDescriptionProviderDemo())
            {
                PropertyGrid grid = GridOf(form);
                PropertyBag config = (PropertyBag)grid.SelectedObject;
                PropertyDescriptor count = TypeDescriptor.GetProperties(config)[PropertyDefinitions.GetCountLabel()];

                // The descriptor's Converter parses the text into the property's type before the
                // store.
                count.SetValue(config, count.Converter.ConvertFromString("42"));
                grid.Refresh();
                Assert.Equal(42, config[PropertyBagFactory.GetCountKey()]);
                // The selected item's parent holds its sibling entries, looked up here by label,
                // so this checks that the grid shows the stored value.
                Assert.Equal(42, grid.SelectedGridItem.Parent.GridItems[PropertyDefinitions.GetCountLabel()].Value);

                // ConvertFromString throws before SetValue runs, so the bag keeps 42, as the next
                // line checks.
                Assert.ThrowsAny<Exception>(() => count.SetValue(config, count.Converter.ConvertFromString("word")));
                Assert.Equal(42, config[PropertyBagFactory.GetCountKey()]);
            }
        }
    }//class TypeDescriptionProviderDemoTests
}
