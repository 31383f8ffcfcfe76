/*
 * Opens the database through the connection string named MediFormEntities and exposes one DbSet
 * per form type for querying and saving rows.
 */
namespace PatientForms
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class MediFormEntities : DbContext
    {
        /// <summary>
        /// The name= form makes Entity Framework look the connection string up in the application
        /// configuration and throw if no entry with that name exists.
        /// </summary>
        public MediFormEntities()
            : base("name=MediFormEntities")
        {
        }
    
        /// <summary>
        /// This empty override adds no fluent configuration, so tables, keys and columns follow
        /// Entity Framework's conventions.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
        }
    
        public virtual DbSet<Cervical> Cervicals { get; set; }
        public virtual DbSet<Facialvein> Facialveins { get; set; }
        public virtual DbSet<FotoFacial> FotoFacials { get; set; }
        public virtual DbSet<FotoFacialRF> FotoFacialRFs { get; set; }
        public virtual DbSet<Fractora> Fractoras { get; set; }
        public virtual DbSet<GeneralNote> GeneralNotes { get; set; }
        public virtual DbSet<Intracell> Intracells { get; set; }
        public virtual DbSet<LaserHairRemoval> LaserHairRemovals { get; set; }
        public virtual DbSet<Palomar> Palomars { get; set; }
        public virtual DbSet<Picosure> Picosures { get; set; }
        public virtual DbSet<Billing> Billings { get; set; }
        public virtual DbSet<Bodyfx> Bodyfxes { get; set; }
        public virtual DbSet<Formaface> Formafaces { get; set; }
        public virtual DbSet<Nonsurgical> Nonsurgicals { get; set; }
    }
}
