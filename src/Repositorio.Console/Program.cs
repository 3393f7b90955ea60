/*
 * Seeds two kinds of records through repositories and echoes them to the console. Main runs
 * Adicionar and then AdicionarTipoEvento, and both follow the same pattern: build a list of
 * entities, pass each to the repository's Adicionar, call SalvarTodos, print everything GetAll
 * returns, then wait for a key. Each repository lives only inside its using block.
 */
using System;
using System.Collections.Generic;
using Repositorio.DAL.Repositorio;
using Repositorio.Entidades;

namespace Repositorio.Console
{
    class Program
    {
        static void Main(string[] args)
        {
                // Adicionar blocks on ReadKey, so the event types are seeded only after the user
                // presses a key.
                Adicionar();
                AdicionarTipoEvento();
        }

        static void Adicionar()
        {
            // The repository stays open through the save, the listing and the keypress, and is
            // disposed only when the block exits.
            using (var localRepositorio = new LocalRepositorio())
            {
                var locais = new List<Local>();
                locais.Add(new Local()
                {
                    Nome = "Microsoft",
                    Telefone="99",
                    Endereco="9",
                    Email ="contato@example.com",
                    Bairro="jabaquara",
                    Cidade="São Paulo",
                    Cep="04300-000",
                    Estado="UF",
                    link="wwww"
                });
      

                // Each entity is passed to Adicionar one at a time through the method group;
                // SalvarTodos runs afterwards for the whole batch.
                locais.ForEach(localRepositorio.Adicionar);

                localRepositorio.SalvarTodos();

                // Printed once SalvarTodos returns, without checking how many records were stored.
                System.Console.WriteLine("Clientes adicionadas com sucesso.");
                System.Console.WriteLine("=======  clientes cadastrados ===========");

                foreach (var local in localRepositorio.GetAll())
                    System.Console.WriteLine("{0} - {1}", local.Estado, local.Nome);

                System.Console.ReadKey();
            }
        }

        static void AdicionarTipoEvento()
        {
            using (var tipoEventoRepositorio = new TipoEventoRepositorio())
            {
                var tiposEvento = new List<TipoEvento>();
                tiposEvento.Add(new TipoEvento()
                {
                    Descricao = "Microsoft"
                });

                tiposEvento.Add(new TipoEvento()
                {
                    Descricao = "Google"
                });


                tiposEvento.Add(new TipoEvento()
                {
                    Descricao = "Oracle"
                });

                // Same add-then-save sequence as for locations, applied to the three event types.
                tiposEvento.ForEach(tipoEventoRepositorio.Adicionar);

                tipoEventoRepositorio.SalvarTodos();

                System.Console.WriteLine("Clientes adicionadas com sucesso.");
                System.Console.WriteLine("=======  clientes cadastrados ===========");

                foreach (var tipoEvento in tipoEventoRepositorio.GetAll())
                    System.Console.WriteLine("{0}", tipoEvento.Descricao);

                System.Console.ReadKey();
            }
        }
    }
}
