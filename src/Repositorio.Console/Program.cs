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
                Adicionar();
                AdicionarTipoEvento();
        }

        static void Adicionar()
        {
            using (var clienteRepositorio = new LocalRepositorio())
            {
                var clientes = new List<Local>();
                clientes.Add(new Local()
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
      

                clientes.ForEach(clienteRepositorio.Adicionar);

                clienteRepositorio.SalvarTodos();

                System.Console.WriteLine("Clientes adicionadas com sucesso.");
                System.Console.WriteLine("=======  clientes cadastrados ===========");

                foreach (var cliente in clienteRepositorio.GetAll())
                    System.Console.WriteLine("{0} - {1}", cliente.Estado, cliente.Nome);

                System.Console.ReadKey();
            }
        }

        static void AdicionarTipoEvento()
        {
            using (var eventoRepositorio = new TipoEventoRepositorio())
            {
                var eventos = new List<TipoEvento>();
                eventos.Add(new TipoEvento()
                {
                    Descricao = "Microsoft"
                });

                eventos.Add(new TipoEvento()
                {
                    Descricao = "Google"
                });


                eventos.Add(new TipoEvento()
                {
                    Descricao = "Oracle"
                });

                eventos.ForEach(eventoRepositorio.Adicionar);

                eventoRepositorio.SalvarTodos();

                System.Console.WriteLine("Clientes adicionadas com sucesso.");
                System.Console.WriteLine("=======  clientes cadastrados ===========");

                foreach (var cliente in eventoRepositorio.GetAll())
                    System.Console.WriteLine("{0}", cliente.Descricao);

                System.Console.ReadKey();
            }
        }
    }
}
