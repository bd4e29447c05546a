// Stand-in for the builder the XPathParser package does not ship.
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.XPath;

namespace CodePlex.XPathParser
{
    /// <summary>
    /// Builds an XElement tree of a parsed XPath expression, wrapping each callback's operands in
    /// an element named for its operator, axis or node kind.
    /// </summary>
    public class XPathTreeBuilder : IXPathBuilder<XElement>
    {
        public void StartBuild() { }

        public XElement EndBuild(XElement result) { return result; }

        public XElement String(string value) { return new XElement("string", value); }

        public XElement Number(string value) { return new XElement("number", value); }

        public XElement Operator(XPathOperator op, XElement left, XElement right)
        {
            return new XElement(op.ToString(), left, right);
        }

        public XElement Axis(XPathAxis xpathAxis, XPathNodeType nodeType, string prefix, string name)
        {
            return new XElement(xpathAxis.ToString(), new XAttribute("nodeType", nodeType),
                new XAttribute("prefix", prefix ?? ""), new XAttribute("name", name ?? ""));
        }

        public XElement JoinStep(XElement left, XElement right) { return new XElement("step", left, right); }

        public XElement Predicate(XElement node, XElement condition, bool reverseStep)
        {
            return new XElement("predicate", new XAttribute("reverse", reverseStep), node, condition);
        }

        public XElement Variable(string prefix, string name)
        {
            return new XElement("variable", new XAttribute("prefix", prefix), new XAttribute("name", name));
        }

        public XElement Function(string prefix, string name, IList<XElement> args)
        {
            return new XElement("function", new XAttribute("prefix", prefix), new XAttribute("name", name), args);
        }
    }
}
