/*
 * Verifies XPathHelper on a small event document: Match tests a list of conditions against XPath
 * results, ExtractAttributes turns named XPath reads into a dictionary, and TryReadValue and
 * Evaluate expose the raw reads.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using VMSManagedDevices.Serialization;
using VMSManagedDevices.Serialization.Data;
using Xunit;
using Attribute = VMSManagedDevices.Serialization.Data.Attribute;

namespace VMSManagedDevices.Tests
{
    public class XPathHelperTests
    {
        /// <summary>
        /// The tt prefix used in the queries resolves to the namespace declared in the document,
        /// even though the root carries a separate default namespace.
        /// </summary>
        private static readonly XPathHelper Event = new XPathHelper(XDocument.Parse(
            "<Notify xmlns=\"urn:test:notify\"><tt:Message xmlns:tt=\"urn:test:schema\">" +
            "<tt:Source><tt:SimpleItem Name=\"VideoSourceToken\" Value=\"vs1\"/></tt:Source>" +
            "<tt:Data><tt:SimpleItem Name=\"State\" Value=\"true\"/></tt:Data>" +
            "</tt:Message></Notify>"));

        private const string StateValue = "//tt:Data/tt:SimpleItem[@Name='State']/@Value";

        private static Condition When(string xPath, string statement, bool isRegExp = false, bool isCaseSensitive = true) =>
            new Condition { XPath = xPath, Statement = statement, IsRegExp = isRegExp, IsCaseSensitive = isCaseSensitive };

        [Fact]
        public void HandlerMatchesAnEventAndExtractsItsAttributes()
        {
            var handler = new MessageHandler
            {
                Conditions = { When(StateValue, "true"), When("//tt:Source/tt:SimpleItem/@Value", "^vs\\d$", isRegExp: true) },
                Attributes =
                {
                    new Attribute { Name = "Source", XPath = "string(//tt:Source/tt:SimpleItem/@Value)" },
                    new Attribute { Name = "State", XPath = StateValue, IsRegExp = true, Statement = "(?<=\")[^\"]*" },
                    new Attribute { Name = "Missing", XPath = "//tt:Data/tt:ElementItem" },
                },
            };

            Assert.True(Event.Match(handler.Conditions));
            // string() gives the scalar "vs1"; the State read returns the attribute markup, from
            // which the lookbehind pattern takes the text between quotes; the Missing attribute
            // finds nothing and is left out of the dictionary.
            Assert.Equal(new Dictionary<string, string> { ["Source"] = "vs1", ["State"] = "true" }, Event.ExtractAttributes(handler.Attributes));
        }

        /// <summary>
        /// Case rules hold for plain and pattern statements alike: "TRUE" and "^T" match only when
        /// case-insensitive; an absent Name or the undeclared xx prefix gives no match rather than
        /// an exception; an empty statement matches the text-less SimpleItem element.
        /// </summary>
        [Theory]
        [InlineData(StateValue, "TRUE", false, false, true)]
        [InlineData(StateValue, "TRUE", false, true, false)]
        [InlineData(StateValue, "^T", true, false, true)]
        [InlineData(StateValue, "^T", true, true, false)]
        [InlineData("//tt:Data/tt:SimpleItem[@Name='Other']/@Value", "true", false, false, false)]
        [InlineData("//tt:Data/tt:SimpleItem", "", false, true, true)]
        [InlineData("//xx:Data", "", false, false, false)]
        public void ConditionsFollowTheirCaseAndPatternRules(string xPath, string statement, bool isRegExp, bool isCaseSensitive, bool matches)
        {
            Assert.Equal(matches, Event.Match(new List<Condition> { When(xPath, statement, isRegExp, isCaseSensitive) }));
        }

        [Fact]
        public void ReadsGiveTheNodeMarkupOrAScalar()
        {
            Assert.True(Event.TryReadValue(StateValue, false, RegexOptions.None, null, out var value));
            // Without a pattern the read returns the node's markup, attribute name and quotes
            // included; with a pattern that does not match, it gives false and null.
            Assert.Equal("Value=\"true\"", value);
            Assert.False(Event.TryReadValue(StateValue, true, RegexOptions.None, "false", out value));
            Assert.Null(value);
            // Evaluate returns XPath numbers as double and strings as string, and an empty
            // condition list counts as a match.
            Assert.Equal(2.0, Event.Evaluate("count(//tt:SimpleItem)"));
            Assert.Equal("vs1", Event.Evaluate("string(//tt:Source/tt:SimpleItem/@Value)"));
            Assert.True(Event.Match(new List<Condition>()));
        }
    }
}
