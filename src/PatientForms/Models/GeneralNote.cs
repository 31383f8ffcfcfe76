/*
 * Stores one dated free-text note with a provider signature per row, mapped through the
 * GeneralNotes set.
 */
namespace PatientForms
{
    using System;
    
    public partial class GeneralNote
    {
        public int id { get; set; }
        public Nullable<int> patient_id { get; set; }
        public string patient_name { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public string comment { get; set; }
        public string provider_signature { get; set; }
    }
}
