/*
 * xUnit tests that run the repositories against the persistent SQLite file and check the
 * validation attributes on Local. Rows stay in the file between runs, so each test uses GUID names
 * or descriptions to pick out its own rows. Where persistence matters, data is saved through one
 * repository and read back through a new one, which has a new context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Repositorio.DAL.Repositorio;
using Repositorio.Entidades;
using Xunit;

namespace Repositorio.Testes
{
    public class RepositorioTestes
    {
        /// <summary>
        /// Builds a Local with every shown property set, so a test can clear or change single
        /// fields to cause specific errors.
        /// </summary>
        private static Local NovoLocal(string nome)
        {
            return new Local()
            {
                Nome = nome,
                Telefone = "99",
                Endereco = "9",
                Email = "contato@example.com",
                Bairro = "jabaquara",
                Cidade = "São Paulo",
                Estado = "UF",
                Cep = "04300-000"
            };
        }

        [Fact]
        public void LocalSalvoEListadoPorNovoRepositorio()
        {
            // A GUID name keeps this row unique, so Assert.Single still holds when earlier runs
            // have left rows in the file.
            var nome = Guid.NewGuid().ToString();
            using (var repositorio = new LocalRepositorio())
            {
                repositorio.Adicionar(NovoLocal(nome));
                repositorio.SalvarTodos();
            }

            // This second repository has its own context, so the row is read through a new context
            // after the first one is disposed.
            using (var repositorio = new LocalRepositorio())
            {
                var local = Assert.Single(repositorio.GetAll(), l => l.Nome == nome);
                Assert.Equal("04300-000", local.Cep);
            }
        }

        [Fact]
        public void TiposEventoSalvosRecebemIdsESaoListados()
        {
            var descricoes = new[] { Guid.NewGuid().ToString(), Guid.NewGuid().ToString() };
            using (var repositorio = new TipoEventoRepositorio())
            {
                // ToList is needed because ForEach is a List method; it adds each new TipoEvento
                // in turn.
                descricoes.Select(d => new TipoEvento() { Descricao = d }).ToList().ForEach(repositorio.Adicionar);
                repositorio.SalvarTodos();

                var salvos = repositorio.GetAll().Where(t => descricoes.Contains(t.Descricao)).ToList();
                Assert.Equal(2, salvos.Count);
                // Each saved TipoID must be filled in after the save, and the two rows must
                // receive different ids.
                Assert.All(salvos, t => Assert.NotNull(t.TipoID));
                Assert.NotEqual(salvos[0].TipoID, salvos[1].TipoID);
            }
        }

        [Fact]
        public void LocalSemCidadeECepForaDoFormatoEhInvalido()
        {
            var local = NovoLocal("Microsoft");
            local.Cidade = null;
            local.Cep = "0430-0000";
            var erros = new List<ValidationResult>();

            // Passing true validates every property attribute, not only Required, so the postal
            // code format check also runs.
            Assert.False(Validator.TryValidateObject(local, new ValidationContext(local), erros, true));
            // The messages are sorted so the comparison does not depend on the order the validator
            // reports them.
            Assert.Equal(new[] { "A cidade deve ser informada.!", "O código postal deverá estar no formato 00000000 ou 00000-000" },
                erros.Select(e => e.ErrorMessage).OrderBy(m => m));
        }

        [Fact]
        public void LocalSemCampoObrigatorioEhRecusadoAoSalvar()
        {
            var local = NovoLocal(Guid.NewGuid().ToString());
            local.Cidade = null;
            using (var repositorio = new LocalRepositorio())
            {
                repositorio.Adicionar(local);
                // Saving a Local whose Cidade is null must fail inside SaveChanges with
                // DbUpdateException.
                Assert.Throws<DbUpdateException>(() => repositorio.SalvarTodos());
            }
        }
    }
}
