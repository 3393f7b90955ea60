/*
 * An event-type lookup entity: a nullable short key and a required description, both virtual so a
 * proxy can override them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades
{
    public class TipoEvento
    {
        [Key]
        public virtual short? TipoID { get; set; }

        [Required(ErrorMessage = "A descrição é de preenchimento obrigatório!")]
        [Display(Name = "Descrição")]
        public virtual string Descricao { get; set; }
    }
}
