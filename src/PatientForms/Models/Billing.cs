/*
 * Holds one billing record per row for a patient visit, mapped by Entity Framework through the
 * Billings set of MediFormEntities; every column except the key is nullable, so a partly filled
 * form can still be saved.
 */
namespace PatientForms
{
    using System;
    
    public class Billing
    {
        /// <summary>
        /// Primary key, chosen by Entity Framework's naming convention for a property called id.
        /// </summary>
        public int id { get; set; }
        public Nullable<int> patient_id { get; set; }
        public string patient_name { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public string consult { get; set; }
        public string retention { get; set; }
        public string csr { get; set; }
        public string appointment { get; set; }
        public string ps1 { get; set; }
        public string ps2 { get; set; }
        public string ps3 { get; set; }
        public string tr1 { get; set; }
        public string tr2 { get; set; }
        public string tr3 { get; set; }
        public Nullable<int> ntr { get; set; }
        public Nullable<int> pre_photos { get; set; }
        /// <summary>
        /// The retail entries are numbered one to four, with retail4 declared last, after
        /// provider_signature.
        /// </summary>
        public string retail1 { get; set; }
        public string retail2 { get; set; }
        public string retail3 { get; set; }
        public string coupon { get; set; }
        public string price { get; set; }
        public string comments { get; set; }
        public string provider_signature { get; set; }
        public string retail4 { get; set; }
    }
}
