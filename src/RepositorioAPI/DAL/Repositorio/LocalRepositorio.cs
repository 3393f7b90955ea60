/*
 * Repository for Local entities; all of its behaviour comes from RepositorioGenerico<Local>.
 */
using Repositorio.Entidades;

namespace Repositorio.DAL.Repositorio
{
    public class LocalRepositorio : RepositorioGenerico<Local>
    {
    }
}
