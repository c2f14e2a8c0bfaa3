/*
 * Holds one visit of a patient, with its doctor, room, in and out times, and tables for treatment,
 * monitoring, analysis and doctors.
 */
using System;
using System.Data;

namespace MODEL
{
    public class PATIENT_VISIT
    {
        public PATIENT_VISIT() { }
        public int VST_ID { get; set; }
        public int PAT_ID { get; set; }
        /// <summary>
        /// This is nullable, so a visit may have no doctor account set.
        /// </summary>
        public int ? acc_id_doctor  { get; set; }
        public DateTime VST_DATE_IN { get; set; }
        /// <summary>
        /// VST_DATE_OUT is nullable, so a visit may have no out time.
        /// </summary>
        public DateTime? VST_DATE_OUT { get; set; }
        public int ROM_ID { get; set; }
        public string VST_DESCRIPTION { get; set; }
        public string VST_SURGY { get; set; }
        public DataTable DT_TREATMENT { get; set; }
        public DataTable DT_MONITOR { get; set; }
        public DataTable DT_ANALYSIS { get; set; }
        public DataTable DT_DOCTOR { get; set; }
    }
}
