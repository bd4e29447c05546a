/*
 * Parses one fixed XPath expression with a parser over XElement and an XPathTreeBuilder, printing
 * any exception instead of letting it escape. Main constructs the instance from the arguments and
 * calls Run.
 */
using System;
using CodePlex.XPathParser;
using System.Xml.Linq;

namespace Ionic.ToolsAndTests
{
    public class TestScan
    {
        public TestScan() { }

        public TestScan(string[] args)
        { }

        public void Run()
        {
            try
            {
                string s = "/cars/car/@*[contains(.,'KEYA')]/parent::*";

                XPathParser<XElement> parser = new XPathParser<XElement>();
                XPathTreeBuilder builder = new XPathTreeBuilder();

                // The builder is handed to Parse, and nothing here reads a result back from it.
                parser.Parse(s, builder);
            }
            catch (System.Exception exc1)
            {
                // Parse errors are caught here, so Main's handler and Usage do not run for them.
                Console.WriteLine("exception {0}", exc1);
            }
        }

        public static void Usage()
        {
            Console.WriteLine("\nTestScan: <usage statement here>.\n");
            Console.WriteLine("Usage:\n  TestScan [-arg1 <value>] [-arg2]");
        }

        public static void Main(string[] args)
        {
            try
            {
                TestScan me = new TestScan(args);
                me.Run();
            }
            catch (System.Exception exc1)
            {
                Console.WriteLine("Exception: {0}", exc1.ToString());
                Usage();
            }
        }
    }
}
