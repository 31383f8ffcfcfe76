/*
 * Holds one part of the LaserHairRemoval entity: scalar properties for a consultation form. Most
 * checklist and assessment answers are nullable ints, the free-text entries are strings, and there
 * is a single nullable date.
 */
namespace PatientForms
{
    using System;
    
    public partial class LaserHairRemoval
    {
        /// <summary>
        /// Unlike the other properties here, this one cannot be null. When the binder finds no
        /// value for it, it stays 0.
        /// </summary>
        public int client_id { get; set; }
        /// <summary>
        /// The nullable ints let a record tell apart a question left unanswered (null) from one
        /// answered with a value, 0 included.
        /// </summary>
        public Nullable<int> post_care_reviewed { get; set; }
        public Nullable<int> give_to_client { get; set; }
        public Nullable<int> assessed { get; set; }
        public Nullable<int> outlined_on_diagram { get; set; }
        public Nullable<int> test_spot_completed { get; set; }
        public Nullable<int> charted_on_diagram { get; set; }
        public Nullable<int> hormone_imbalance { get; set; }
        public Nullable<int> regular_cycle { get; set; }
        public Nullable<int> pregnant { get; set; }
        public Nullable<int> suntan { get; set; }
        public Nullable<int> fine { get; set; }
        public Nullable<int> course { get; set; }
        public Nullable<int> eye_color { get; set; }
        public Nullable<int> natural_hair_color { get; set; }
        public Nullable<int> skin_color { get; set; }
        public Nullable<int> frenkles_skin { get; set; }
        public Nullable<int> long_sun_exposure { get; set; }
        public Nullable<int> degree_tan { get; set; }
        public Nullable<int> brown_in_serveral_hours { get; set; }
        public Nullable<int> facial_sun_reaction { get; set; }
        public Nullable<int> body_last_exposed { get; set; }
        public Nullable<int> treatment_area_exposed { get; set; }
        public Nullable<int> scores { get; set; }
        public Nullable<int> hair_cycles { get; set; }
        public Nullable<int> number_of_treatments { get; set; }
        public Nullable<int> hair_management { get; set; }
        public Nullable<int> non_responder { get; set; }
        public Nullable<int> risks_and_benefits { get; set; }
        public Nullable<int> consent_review { get; set; }
        public Nullable<int> signed { get; set; }
        public string client_name { get; set; }
        /// <summary>
        /// This is the only date-typed property in this part. It is null when no date was entered.
        /// </summary>
        public Nullable<System.DateTime> date { get; set; }
        public string hair_removal_in_six_weeks { get; set; }
        public string hair_color { get; set; }
        /// <summary>
        /// There are three numbered question strings, with answer1 to answer3 below them. Nothing
        /// in this type links them together or requires both parts of a pair.
        /// </summary>
        public string client_question1 { get; set; }
        public string client_question2 { get; set; }
        public string client_question3 { get; set; }
        public string answer1 { get; set; }
        public string answer2 { get; set; }
        public string answer3 { get; set; }
        public string notes { get; set; }
        /// <summary>
        /// The five equipment entries are separate string columns, not a collection. Adding a sixth
        /// entry means adding a new property.
        /// </summary>
        public string list_equipment1 { get; set; }
        public string list_equipment2 { get; set; }
        public string list_equipment3 { get; set; }
        public string list_equipment4 { get; set; }
        public string list_equipment5 { get; set; }
        public string signature { get; set; }
        public string areas_to_be_treated { get; set; }
        /// <summary>
        /// The pictures are stored as plain strings, and this type does not check what they
        /// contain.
        /// </summary>
        public string picture1 { get; set; }
        public string picture2 { get; set; }
        public string test_spot_area { get; set; }
        public string energy_level { get; set; }
        public string notes2 { get; set; }
        /// <summary>
        /// The price is held as a string, so no numeric format or range is enforced here.
        /// </summary>
        public string price_per_tax { get; set; }
        public string fivr_pkg { get; set; }
    }
}
