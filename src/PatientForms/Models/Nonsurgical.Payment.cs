/*
 * Adds payment properties to the Nonsurgical entity: amounts as strings, two payment dates, card
 * details and three provider signatures.
 */
namespace PatientForms
{
    using System;
    
    public partial class Nonsurgical
    {
        /// <summary>
        /// Both amounts are strings, so any arithmetic on them means parsing first.
        /// </summary>
        public string amount_paid { get; set; }
        public string balance_owing { get; set; }
        public Nullable<System.DateTime> pdate1 { get; set; }
        public Nullable<System.DateTime> pdate2 { get; set; }
        public string credit_card_no { get; set; }
        public Nullable<System.DateTime> expiry_date { get; set; }
        public string provider_signature1 { get; set; }
        public string provider_signature2 { get; set; }
        public string provider_signature3 { get; set; }
    }
}
