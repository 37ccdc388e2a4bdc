using Xunit;

namespace Bootstrap.Tests
{
    /// <summary>
    /// The rules the jobs rest on, where a fault would hide.
    /// </summary>
    public class PropertyBagRulesTests
    {
        [Fact]
        public void MissingKeyUnknownModeAndNoInstanceGiveNothingExtra()
        {
            PropertyBag bag = new PropertyBag(PropertyBagFactory.GetSampleName(), ToggleState.On);
            Assert.Null(bag[PropertyBagFactory.GetNameKey()]);

            Assert.Empty(PropertyDefinitions.BuildDefinitions((ToggleState)2));

            Assert.IsNotType<PropertyBagTypeDescriptor>(new ObjectTypeDescriptionProvider().CreateTypeDescriptor(typeof(PropertyBag), null));
        }
    }//class PropertyBagRulesTests
}
