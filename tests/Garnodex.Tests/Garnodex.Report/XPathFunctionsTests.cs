/*
 * Evaluates the lx: extension functions through a Context on a small XML document, comparing the
 * results as strings, numbers or exceptions. A theory covers the plain functions. The facts cover
 * node lookup with lx:index-of, the functions that evaluate an expression given as text and
 * survive bad ones, user functions and variables in scopes, and boolean conditions.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using Garnodex.Report.XPathExtensions;
using Xunit;

namespace Garnodex.Tests.Report
{
    /// <summary>
    /// The lx: XPath extension functions of the report context, evaluated on an XML data document.
    /// lx:resolve-text and lx:join go through ReportBuilder, whose fields are WPF types Mono cannot
    /// load, so they are not run here.
    /// </summary>
    public class XPathFunctionsTests
    {
        /// <summary>
        /// A fresh document for every call. The navigator sits on the Report element, so relative
        /// paths like Name and Item select its children.
        /// </summary>
        private static XPathNavigator Data()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<Report><Name>Muster</Name><Empty/><Item>a</Item><Item>b</Item><Item>c</Item></Report>");
            return doc.DocumentElement.CreateNavigator();
        }

        /// <summary>
        /// The expected strings show that booleans come back as "True" and "False". In
        /// first-nonempty, Empty has no text and Missing selects nothing, so Item[2] ("b") is taken
        /// before Name.
        /// </summary>
        [Theory]
        [InlineData("lx:version()", "1.0")]
        [InlineData("lx:upper-case(Name)", "MUSTER")]
        [InlineData("lx:lower-case(Name)", "muster")]
        [InlineData("lx:matches(Name, '^M.*r$')", "True")]
        [InlineData("lx:matches(Name, '^x')", "False")]
        [InlineData("lx:first-nonempty(Empty, Missing, Item[2], Name)", "b")]
        [InlineData("lx:first-nonempty(Empty)", "")]
        [InlineData("lx:any-of(Item[3], 'x', 'c')", "True")]
        [InlineData("lx:any-of(Name, Item)", "False")]
        [InlineData("lx:if(count(Item) = 3, Name, 'none')", "Muster")]
        [InlineData("lx:if(count(Item) = 2, Name, 'none')", "none")]
        [InlineData("lx:if-nonempty(Empty, 'full', 'empty')", "empty")]
        [InlineData("lx:if-nonempty(Name, 'full', 'empty')", "full")]
        [InlineData("lx:make-np('Produkt/Produkte/n', 'd,2')", "des Produkts")]
        public void FunctionsEvaluateOnTheDataDocument(string expression, string expected)
        {
            // Each row gets a new Context, so no variables or functions carry over between rows.
            Assert.Equal(expected, new Context().EvaluateExpressionAsString(expression, Data()));
        }

        [Fact]
        public void IndexOfMatchesNodesByIdentityAndNeedsExactlyOneNode()
        {
            var ctx = new Context();
            var nav = Data();
            Assert.Equal(2d, ctx.EvaluateExpression("lx:index-of(Item, Item[. = 'b'])", XPathResultType.Any, nav));
            Assert.Equal(0d, ctx.EvaluateExpression("lx:index-of(Item, Name)", XPathResultType.Any, nav));
            // The second argument selects three Item nodes, which raises XPathContextException.
            Assert.Throws<XPathContextException>(() => ctx.EvaluateExpression("lx:index-of(Name, Item)", XPathResultType.Any, nav));
        }

        [Fact]
        public void TestAndTryEvalFallBackOnBadExpressions()
        {
            var ctx = new Context();
            var nav = Data();
            // The argument is text parsed as an expression: "count(" cannot be parsed, so its type
            // is "Error".
            Assert.Equal("Number", ctx.EvaluateExpressionAsString("lx:type-of('count(Item)')", nav));
            Assert.Equal("Error", ctx.EvaluateExpressionAsString("lx:type-of('count(')", nav));
            Assert.Equal("True", ctx.EvaluateExpressionAsString("lx:test('Item[1]')", nav));
            Assert.Equal("False", ctx.EvaluateExpressionAsString("lx:test('$undefined')", nav));
            Assert.Equal("True", ctx.EvaluateExpressionAsString("lx:test-and-eval('count(Item) = 3')", nav));
            // count(Item) evaluates fine but yields a number, not true, so test-and-eval answers
            // False.
            Assert.Equal("False", ctx.EvaluateExpressionAsString("lx:test-and-eval('count(Item)')", nav));
            // The expressions are tried in order: $undefined fails and Item[3] yields "c". When
            // every one fails, as in the next line, the last argument is returned as it stands.
            Assert.Equal("c", ctx.EvaluateExpressionAsString("lx:try-eval('$undefined', 'Item[3]', 'fallback')", nav));
            Assert.Equal("fallback", ctx.EvaluateExpressionAsString("lx:try-eval('$undefined', 'count(', 'fallback')", nav));
        }

        [Fact]
        public void UserFunctionsAndVariablesLiveInScopes()
        {
            var ctx = new Context();
            var nav = Data();
            ctx["greeting"] = "Hallo";
            ctx.SetFunction("label($a, $b)", "concat($greeting, ' ', $a, '-', $b)");
            // $a is bound to "Muster" and $b to "b", giving "Hallo Muster-b".
            Assert.Equal("Hallo Muster-b", ctx.EvaluateExpressionAsString("label(Name, Item[2])", nav));
            Assert.Equal("True", ctx.EvaluateExpressionAsString("lx:is-function-defined('label')", nav));
            // the parameters were bound in a scope of their own, which ended with the call
            Assert.Equal("False", ctx.EvaluateExpressionAsString("lx:is-defined('a')", nav));

            // The new scope lets greeting be set again, shadowing the outer value.
            ctx.BeginScope(this);
            ctx["greeting"] = "Servus";
            Assert.Equal("Servus", ctx.EvaluateExpressionAsString("$greeting", nav));
            // A second assignment to the same name within one scope throws.
            Assert.Throws<Exception>(() => ctx["greeting"] = "again");
            ctx.EndScope();
            // EndScope drops the shadowing value, so the outer one shows again.
            Assert.Equal("Hallo", ctx.EvaluateExpressionAsString("$greeting", nav));
            Assert.Equal("True", ctx.EvaluateExpressionAsString("lx:is-defined('$greeting', 'greeting')", nav));
        }

        [Fact]
        public void ConditionsMustBeBooleanExpressions()
        {
            var ctx = new Context();
            Assert.True(ctx.EvaluateCondition("Name = 'Muster'", Data()));
            var ex = Assert.Throws<XPathContextException>(() => ctx.EvaluateCondition("count(Item)", Data()));
            // A non-Boolean result is wrapped: the inner exception's message names the required
            // type.
            Assert.Contains("required type is Boolean", ex.InnerException.Message);
        }
    }
}
