/*
 * Holds one patient record with contact and medical-history text, numeric codes for birth date,
 * sex and status, and a table of visits. It has no logic.
 */
using System.Data;

namespace MODEL
{
    public class PATIENT
    {
        public PATIENT()
        {
        }

        public int PAT_ID { get; set; }
        /// <summary>
        /// ACC_ID is nullable, so a patient may have no linked account.
        /// </summary>
        public int? ACC_ID { get; set; }
        public string PAT_NAME { get; set; }
        public int PAT_NUMBER { get; set; }
        public string PAT_PHONE { get; set; }
        public string PAT_MOBILE { get; set; }
        public string PAT_ADDRESS { get; set; }
        public string PAT_ILLNESS { get; set; }
        public string PAT_INHERTS { get; set; }
        public string PAT_SURGURY { get; set; }
        public string PAT_SESNTIVE { get; set; }
        /// <summary>
        /// This is an int, not a DateTime, so its meaning rests on the code that fills it.
        /// </summary>
        public int PAT_BIRTHDATE { get; set; }
        public int PAT_SEX { get; set; }
        public int PAT_STATUS { get; set; }
        public string PAT_BLOD { get; set; }
        public DataTable DT_VISITT { get; set; }
    }
}
