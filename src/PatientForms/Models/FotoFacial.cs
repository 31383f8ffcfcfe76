/*
 * Stores one assessment and consent record per row, mapped through the FotoFacials set of
 * MediFormEntities. It identifies the person by client_id and client_name rather than by the
 * patient_id and patient_name used in the other forms here. Most answers are nullable ints,
 * alongside three question and answer string pairs, notes and a signature.
 */
namespace PatientForms
{
    using System;
    
    public class FotoFacial
    {
        /// <summary>
        /// client_id is a non-nullable int, so every row holds a value here, zero if it was never
        /// set.
        /// </summary>
        public int client_id { get; set; }
        public string client_name { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public string areas_to_be_treated { get; set; }
        public Nullable<int> sun_exposure { get; set; }
        public Nullable<int> eye_color { get; set; }
        public Nullable<int> hair_color { get; set; }
        public Nullable<int> skin_color { get; set; }
        public Nullable<int> freckles_skin { get; set; }
        public Nullable<int> long_sun_exposure { get; set; }
        public Nullable<int> degree_tan { get; set; }
        public Nullable<int> brown_in_several_hours { get; set; }
        public Nullable<int> facial_sun_reaction { get; set; }
        public Nullable<int> last_sun_exposed { get; set; }
        public Nullable<int> exposed_treatment_area { get; set; }
        /// <summary>
        /// scores is stored as its own column; nothing in this class computes it from the other
        /// answers.
        /// </summary>
        public Nullable<int> scores { get; set; }
        public Nullable<int> pakcage_purchased { get; set; }
        public Nullable<int> risks_and_benefits { get; set; }
        public Nullable<int> consent_reviewed { get; set; }
        public Nullable<int> signed { get; set; }
        public Nullable<int> post_care_package { get; set; }
        public Nullable<int> given_to_client { get; set; }
        public Nullable<int> client_pre_treated { get; set; }
        /// <summary>
        /// The ta_ columns hold one nullable int per named area, next to the free-text
        /// areas_to_be_treated.
        /// </summary>
        public Nullable<int> ta_face { get; set; }
        public Nullable<int> ta_neck { get; set; }
        public Nullable<int> ta_chest { get; set; }
        public Nullable<int> ta_arms { get; set; }
        public Nullable<int> ta_hands { get; set; }
        public Nullable<int> ta_others { get; set; }
        public Nullable<int> assessed { get; set; }
        public Nullable<int> test_sport_completed { get; set; }
        public Nullable<int> first_treatment_seven_days { get; set; }
        public string client_question1 { get; set; }
        public string client_question2 { get; set; }
        public string client_question3 { get; set; }
        public string answer1 { get; set; }
        public string answer2 { get; set; }
        public string answer3 { get; set; }
        public string notes { get; set; }
        public string signature { get; set; }
        /// <summary>
        /// Primary key by Entity Framework's id naming convention, declared after the other
        /// columns; declaration order does not affect the mapping.
        /// </summary>
        public int id { get; set; }
        public string used_in_last_six_weeks { get; set; }
        public Nullable<int> fine { get; set; }
        public Nullable<int> course { get; set; }
        public string hair_col { get; set; }
    }
}
