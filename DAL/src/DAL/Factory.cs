/*
 * Creates empty DOCUMENT objects, so callers get a new document through one place.
 */
using MODEL;

namespace DAL
{
    public static class Factory
    {
        public static class Doc_factory
        {
            public static DOCUMENT create_document()
            {
                return new DOCUMENT();
            }
        }
    }
}
