/*
 * A join row that pairs one event id with one trainer id, under its own key.
 */
namespace Repositorio.Entidades
{
    public class EventoTreinador
    {
        public int EventoTreinadorId { get; set; }
        public int EventoId { get; set; }
        public int TreinadorID { get; set; }  
    }
}
