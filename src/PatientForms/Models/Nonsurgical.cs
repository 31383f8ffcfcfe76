/*
 * Stores one record per row with two numbered sessions, mapped through the Nonsurgicals set. Each
 * session has a date, a user, and before and after nullable int readings, followed by photo,
 * needle and treatment fields. The class is partial, so another declaration can add members
 * without editing this one.
 */
namespace PatientForms
{
    using System;
    
    public partial class Nonsurgical
    {
        public int id { get; set; }
        public Nullable<int> patient_id { get; set; }
        public string patient_name { get; set; }
        public Nullable<System.DateTime> date1 { get; set; }
        public Nullable<int> before_heat1 { get; set; }
        public string User1 { get; set; }
        public Nullable<int> after_heat1 { get; set; }
        public Nullable<System.DateTime> date2 { get; set; }
        public Nullable<int> before_heat2 { get; set; }
        public string User2 { get; set; }
        public Nullable<int> after_heat2 { get; set; }
        public Nullable<int> pre_photos_taken { get; set; }
        public Nullable<int> post_photos_taken { get; set; }
        public Nullable<int> perf_per_contra { get; set; }
        /// <summary>
        /// Each of these nullable ints is paired with a free-text _text column for the same item.
        /// </summary>
        public Nullable<int> needle_perf { get; set; }
        public string needle_perf_text { get; set; }
        public Nullable<int> num_per_needle { get; set; }
        public string num_per_needle_text { get; set; }
        public string treat_after1 { get; set; }
        public string heat_units1 { get; set; }
        public string treat_after2 { get; set; }
        public string heat_units2 { get; set; }
        public string shape_of_contra { get; set; }
        public string shape_of_contrab { get; set; }
    }
}
