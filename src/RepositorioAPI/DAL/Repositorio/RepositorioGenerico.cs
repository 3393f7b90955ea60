/*
 * Base repository in which each instance owns its own RepositorioContexto and creates the database
 * schema when it is constructed. Added items reach the database only when SalvarTodos is called,
 * and Dispose releases the context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Repositorio.DAL.Contexto;

namespace Repositorio.DAL.Repositorio
{
    public abstract class RepositorioGenerico<T> : IDisposable where T : class
    {
        private readonly RepositorioContexto contexto = new RepositorioContexto();

        protected RepositorioGenerico()
        {
            // EnsureCreated creates the schema only when the database does not exist; it never
            // alters an existing one.
            contexto.Database.EnsureCreated();
        }

        public void Adicionar(T item)
        {
            contexto.Set<T>().Add(item);
        }

        public void SalvarTodos()
        {
            contexto.SaveChanges();
        }

        public IEnumerable<T> GetAll()
        {
            return contexto.Set<T>().ToList();
        }

        public void Dispose()
        {
            contexto.Dispose();
        }
    }
}
