using org.eclipse.wst.xml.xpath2.processor.@internal;
using Xunit;

namespace IxlaVel.Tests.XPath
{
    public class XPathCupTests
    {
        private class Tokens : java_cup.runtime.Scanner
        {
        }

        // The job: a parser object bound to its scanner, with the holder its grammar actions use.
        [Fact]
        public void ParserIsBoundToItsScanner()
        {
            var scanner = new Tokens();
            var parser = new XPathCup(scanner);
            parser.actions = new ParserHolder(parser);
            Assert.Same(scanner, parser.getScanner());
            Assert.NotNull(parser.actions);
        }
    }
}
