/*
 * Stores one record per row with up to eight numbered entries, mapped through the Facialveins set
 * of MediFormEntities. Each entry n is spread across the date, loc, length, diode, sol, stock and
 * initials columns that share the suffix n. The columns are grouped by kind rather than by entry.
 * Every column but id is nullable, so unused entries stay null.
 */
namespace PatientForms
{
    using System;
    
    public class Facialvein
    {
        /// <summary>
        /// Primary key, chosen by Entity Framework's naming convention for a property called id.
        /// </summary>
        public int id { get; set; }
        public Nullable<int> patient_id { get; set; }
        public string patient_name { get; set; }
        /// <summary>
        /// Dates are nullable, so an entry with no date is stored as null rather than as the
        /// default DateTime value.
        /// </summary>
        public Nullable<System.DateTime> date1 { get; set; }
        public Nullable<System.DateTime> date2 { get; set; }
        public Nullable<System.DateTime> date3 { get; set; }
        public Nullable<System.DateTime> date4 { get; set; }
        public Nullable<System.DateTime> date5 { get; set; }
        public Nullable<System.DateTime> date6 { get; set; }
        public Nullable<System.DateTime> date7 { get; set; }
        public Nullable<System.DateTime> date8 { get; set; }
        public string loc1 { get; set; }
        public string loc2 { get; set; }
        public string loc3 { get; set; }
        public string loc4 { get; set; }
        public string loc5 { get; set; }
        public string loc6 { get; set; }
        public string loc7 { get; set; }
        public string loc8 { get; set; }
        public string length1 { get; set; }
        public string length2 { get; set; }
        public string length3 { get; set; }
        public string length4 { get; set; }
        public string length5 { get; set; }
        public string length6 { get; set; }
        public string length7 { get; set; }
        public string diode1 { get; set; }
        public string diode2 { get; set; }
        public string diode3 { get; set; }
        public string diode4 { get; set; }
        public string diode5 { get; set; }
        public string diode6 { get; set; }
        public string diode7 { get; set; }
        public string diode8 { get; set; }
        /// <summary>
        /// length8 sits after the diode columns; Entity Framework maps properties by name, so this
        /// declaration order does not change which column it reads or writes.
        /// </summary>
        public string length8 { get; set; }
        public string sol1 { get; set; }
        public string sol2 { get; set; }
        public string sol3 { get; set; }
        public string sol4 { get; set; }
        public string sol5 { get; set; }
        public string sol6 { get; set; }
        public string sol7 { get; set; }
        public string sol8 { get; set; }
        public string stock1 { get; set; }
        public string stock2 { get; set; }
        public string stock3 { get; set; }
        public string stock4 { get; set; }
        public string stock5 { get; set; }
        public string stock6 { get; set; }
        public string stock7 { get; set; }
        public string stock8 { get; set; }
        public string initials1 { get; set; }
        public string initials2 { get; set; }
        public string initials3 { get; set; }
        public string initials4 { get; set; }
        public string initials5 { get; set; }
        public string initials6 { get; set; }
        public string initials7 { get; set; }
        public string initials8 { get; set; }
        /// <summary>
        /// Only one picture column exists, unlike the numbered entry columns, which run to eight.
        /// </summary>
        public string picture1 { get; set; }
        public string provider_signature { get; set; }
    }
}
