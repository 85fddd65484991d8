/*
 * Sets up an Entity Framework Core context over SQL Server in which queries on Pais return only
 * rows whose IsAtivo is true.
 */
using Microsoft.EntityFrameworkCore;

namespace EFCore_GlobalQueryFilter.Models
{
    public class PaisDbContext : DbContext
    {
        public DbSet<Pais> Paises { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlServer(@"Data Source=dbserver.example;Initial Catalog=Cadastro;Integrated Security=True");
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // This filter is added to every LINQ query on Pais until a query calls
            // IgnoreQueryFilters.
            modelBuilder.Entity<Pais>().HasQueryFilter(p => p.IsAtivo);
            base.OnModelCreating(modelBuilder);
        }
    }
}
