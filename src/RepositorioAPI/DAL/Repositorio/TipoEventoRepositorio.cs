/*
 * Repository for TipoEvento entities that inherits all its operations from
 * RepositorioGenerico<TipoEvento>.
 */
using Repositorio.Entidades;

namespace Repositorio.DAL.Repositorio
{
    public class TipoEventoRepositorio : RepositorioGenerico<TipoEvento>
    {
    }
}
