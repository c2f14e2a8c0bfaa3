/*
 * Holds the fixed result codes, SQL text, parameter names and column names of the document data
 * access, so that each statement and the parameters bound to it agree by name.
 */
namespace DAL
{
    /// <summary>
    /// Result codes, SQL, parameter and column names of the document data access (DAL_DOCUMENT)
    /// over the table documents.
    /// </summary>
    public static class Constant
    {
        public const int BAD = 0;
        public const int OK = 1;
        public const int CONSTRAINT_VIOLATION = -1;

        /// <summary>
        /// The insert and the select of last_insert_id() run as one batch, so the scalar result is
        /// the new doc_id on the same connection. doc_date is set by the server with now().
        /// </summary>
        public const string sql_document_add = "insert into documents (doc_name,DOC_DESCRIPTION,doc_size,id_kind,id_pk,usr_id,doc_date) values (@doc_name,@doc_description,@doc_size,@id_kind,@id_pk,@usr_id,now()); select last_insert_id();";
        public const string sql_document_update = "update documents set doc_name=@doc_name,DOC_DESCRIPTION=@doc_description where doc_id=@doc_id";
        /// <summary>
        /// The delete and by-key statements end at "doc_id=", so the caller appends the id to the
        /// text.
        /// </summary>
        public const string sql_document_delete = "delete from documents where doc_id=";
        /// <summary>
        /// doc_path always comes back empty, and doc_old_name repeats doc_name as it was loaded.
        /// </summary>
        public const string sql_document_bykey = "select doc_id,doc_date,'' as doc_path,doc_name,doc_name as doc_old_name,DOC_DESCRIPTION from documents where doc_id=";

        public const string param_DOC_ID = "@doc_id";
        public const string param_DOC_NAME = "@doc_name";
        public const string param_DOC_OLD_NAME = "@doc_old_name";
        public const string param_DOC_PATH = "@doc_path";
        public const string param_DOC_CASUAL = "@doc_casual";
        public const string param_DOC_WORKDESC = "@doc_workdesc";
        public const string param_DOC_DESCRIPTION = "@doc_description";
        public const string param_DOC_SIZE = "@doc_size";
        public const string param_ID_KIND = "@id_kind";
        public const string param_ID_PK = "@id_pk";
        public const string param_DOC_ENTERED_USER_CODE = "@usr_id";

        public const string column_DOC_ID = "doc_id";
        public const string column_DOC_IS_DELETED = "doc_date";
        public const string column_DOC_PATH = "doc_path";
        public const string column_DOC_NAME = "doc_name";
        public const string column_DOC_OLD_NAME = "doc_old_name";
        public const string column_DOC_DESCRIPTION = "DOC_DESCRIPTION";
    }
}
