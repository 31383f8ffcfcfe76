/*
 * Holds one part of the Picosure entity: a treatment sheet with most settings and observations
 * repeated as slots 1, 2 and 3. Slot k of each group belongs to the same treatment column. Flags
 * and counts are nullable ints, free entries are strings, and there are single fields for the
 * client, skin type and photo flags.
 */
namespace PatientForms
{
    using System;
    
    public partial class Picosure
    {
        public string client_name { get; set; }
        public Nullable<int> skin_type { get; set; }
        /// <summary>
        /// The site, treatment and setting groups each have exactly three numbered slots, so a
        /// fourth treatment column would need new properties in every group.
        /// </summary>
        public string treatment_site1 { get; set; }
        public string treatment_site2 { get; set; }
        public string treatment_site3 { get; set; }
        public string treatment1 { get; set; }
        public string treatment2 { get; set; }
        public string treatment3 { get; set; }
        public Nullable<int> medication_changes1 { get; set; }
        public Nullable<int> medication_changes2 { get; set; }
        public Nullable<int> medication_changes3 { get; set; }
        public Nullable<int> sun_exposure1 { get; set; }
        public Nullable<int> sun_exposure2 { get; set; }
        public Nullable<int> sun_exposure3 { get; set; }
        public Nullable<int> eye_protection1 { get; set; }
        public Nullable<int> eye_protection2 { get; set; }
        public Nullable<int> eye_protection3 { get; set; }
        public Nullable<int> cryo_cooler1 { get; set; }
        public Nullable<int> cryo_cooler2 { get; set; }
        public Nullable<int> cryo_cooler3 { get; set; }
        public string anesthetic_type_and_amount1 { get; set; }
        public string anesthetic_type_and_amount2 { get; set; }
        public string anesthetic_type_and_amount3 { get; set; }
        public string laser_and_wavelength1 { get; set; }
        public string laser_and_wavelength2 { get; set; }
        public string laser_and_wavelength3 { get; set; }
        /// <summary>
        /// The fluence and hertz values are strings, so they are not checked as numbers at this
        /// level.
        /// </summary>
        public string fluence1 { get; set; }
        public string fluence2 { get; set; }
        public string fluence3 { get; set; }
        public string hertz1 { get; set; }
        public string hertz2 { get; set; }
        public string hertz3 { get; set; }
        public Nullable<int> focus_lens_array1 { get; set; }
        public Nullable<int> focus_lens_array2 { get; set; }
        public Nullable<int> focus_lens_array3 { get; set; }
        public Nullable<int> zoom_lens1 { get; set; }
        public Nullable<int> zoom_lens2 { get; set; }
        public Nullable<int> zoom_lens3 { get; set; }
        public Nullable<int> number_of_pulses1 { get; set; }
        public Nullable<int> number_of_pulses2 { get; set; }
        public Nullable<int> number_of_pulses3 { get; set; }
        public Nullable<int> erythema1 { get; set; }
        public Nullable<int> erythema2 { get; set; }
        public Nullable<int> erythema3 { get; set; }
        /// <summary>
        /// This group's first slot is named frosting1, while the other two are frostring2 and
        /// frostring3. Views and bindings have to use these exact names.
        /// </summary>
        public Nullable<int> frosting1 { get; set; }
        public Nullable<int> frostring2 { get; set; }
        public Nullable<int> frostring3 { get; set; }
        public Nullable<int> tattoo_dressing1 { get; set; }
        public Nullable<int> tattoo_dressing2 { get; set; }
        public Nullable<int> tattoo_dressing3 { get; set; }
        public Nullable<int> progress_photos_taken1 { get; set; }
        public Nullable<int> progress_photos_taken2 { get; set; }
        public Nullable<int> progress_photos_taken3 { get; set; }
        /// <summary>
        /// The reviewed flags also have one name per slot, and any code that refers to them must
        /// match these spellings.
        /// </summary>
        public Nullable<int> post_treatment_sheet_reviewd1 { get; set; }
        public Nullable<int> post_treatment_sheet_reviewd2 { get; set; }
        public Nullable<int> post_treatment_sheet_reviewd3 { get; set; }
        public string comments1 { get; set; }
        public string comments2 { get; set; }
        public string comments3 { get; set; }
        public string provider_signature1 { get; set; }
        public string provider_signature2 { get; set; }
        public string provider_signature3 { get; set; }
        public Nullable<int> pre_photo_taken { get; set; }
        public Nullable<int> post_photo_taken { get; set; }
        /// <summary>
        /// Here client_id is nullable, unlike the int client_id on LaserHairRemoval, so a Picosure
        /// record can exist with no client_id set.
        /// </summary>
        public Nullable<int> client_id { get; set; }
        /// <summary>
        /// This is nullable, and no range is enforced on it here.
        /// </summary>
        public Nullable<int> t_day { get; set; }
    }
}
