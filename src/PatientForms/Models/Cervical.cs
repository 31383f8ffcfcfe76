/*
 * Stores one treatment record per row, mapped through the Cervicals set of MediFormEntities. The
 * columns form up to five numbered entries, each a date with area, product, amount and lot. These
 * are followed by nullable integer fields, free-text fields, two image strings and a signature
 * string. Nullable types let a row be saved with any of these left empty.
 */
namespace PatientForms
{
    using System;
    
    public class Cervical
    {
        /// <summary>
        /// Key column by Entity Framework's id naming convention; patient_id is a separate nullable
        /// int with no navigation property, so this model declares no relationship for it.
        /// </summary>
        public int id { get; set; }
        public Nullable<int> patient_id { get; set; }
        public string patient_name { get; set; }
        /// <summary>
        /// Entry one; entries two to five repeat the same five columns with the next suffix, so
        /// adding a sixth entry means adding five properties and a matching database column for
        /// each.
        /// </summary>
        public Nullable<System.DateTime> date1 { get; set; }
        public string area1 { get; set; }
        public string product1 { get; set; }
        public string amount1 { get; set; }
        public string lot1 { get; set; }
        public Nullable<System.DateTime> date2 { get; set; }
        public string area2 { get; set; }
        public string product2 { get; set; }
        public string amount2 { get; set; }
        public string lot2 { get; set; }
        public Nullable<System.DateTime> date3 { get; set; }
        public string area3 { get; set; }
        public string product3 { get; set; }
        public string amount3 { get; set; }
        public string lot3 { get; set; }
        public Nullable<System.DateTime> date4 { get; set; }
        public string area4 { get; set; }
        public string product4 { get; set; }
        public string amount4 { get; set; }
        public string lot4 { get; set; }
        public Nullable<System.DateTime> date5 { get; set; }
        public string area5 { get; set; }
        public string product5 { get; set; }
        public string amount5 { get; set; }
        public string lot5 { get; set; }
        public Nullable<int> pregnant { get; set; }
        public Nullable<int> products_in_10_days { get; set; }
        public Nullable<int> first_treatment { get; set; }
        public Nullable<int> pictures_taken { get; set; }
        public Nullable<int> num_it_applied { get; set; }
        public Nullable<int> cyro_used { get; set; }
        public string num_it_applied_areas { get; set; }
        public string cyro_used_areas { get; set; }
        public Nullable<int> prone_to_cold { get; set; }
        public Nullable<int> vertex_given { get; set; }
        /// <summary>
        /// These property names start with a letter because a C# identifier cannot begin with a
        /// digit.
        /// </summary>
        public string C25g_cannula_used_for { get; set; }
        public string C22g_cannula_used_for { get; set; }
        public string needles_used_for { get; set; }
        public Nullable<int> filters { get; set; }
        public Nullable<int> cold_pack_applied { get; set; }
        public Nullable<int> procedure_tolerated { get; set; }
        public Nullable<int> post_treatment_reviewed { get; set; }
        public Nullable<int> given_to_patient { get; set; }
        public string notes { get; set; }
        public string patient_img1 { get; set; }
        public string patient_img2 { get; set; }
        public string Signature { get; set; }
    }
}
