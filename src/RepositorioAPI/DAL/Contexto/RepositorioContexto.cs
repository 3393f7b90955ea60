/*
 * Entity Framework Core context that exposes Local and TipoEvento tables stored in a SQLite file.
 */
using Microsoft.EntityFrameworkCore;
using Repositorio.Entidades;

namespace Repositorio.DAL.Contexto
{
    public class RepositorioContexto : DbContext
    {
        public DbSet<Local> Locais { get; set; }
        public DbSet<TipoEvento> TiposEvento { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // The context configures itself here, so a parameterless new RepositorioContexto()
            // works, and RepositorioGenerico relies on that.
            optionsBuilder.UseSqlite("Data Source=Repositorio.db");
        }
    }
}
