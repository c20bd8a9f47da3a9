// Stand-in for the Java classes that the converted parser of 009 names: java.lang.Object and the
// CUP parser runtime's Scanner and lr_parser. No parse engine is here: lr_parser only keeps the
// scanner it is built with.
namespace java.lang
{
    public class Object
    {
    }
}

namespace java_cup.runtime
{
    // The token source a CUP parser reads from.
    public interface Scanner
    {
    }

    public abstract class lr_parser : java.lang.Object
    {
        private Scanner _scanner;

        protected lr_parser(Scanner s)
        {
            _scanner = s;
        }

        public virtual Scanner getScanner()
        {
            return _scanner;
        }
    }
}
