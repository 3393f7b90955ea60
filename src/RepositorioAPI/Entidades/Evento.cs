/*
 * Describes one scheduled event as an annotated entity. Validation attributes reject a missing
 * name, module, dates, times or description. Column attributes fix column names, and Display names
 * label form fields. New instances start active, and trainers attach through the EventoTreinador
 * join collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades
{
    public class Evento
    {
        /// <summary>
        /// Sets Ativo because a bool otherwise defaults to false, so each newly built event counts
        /// as active until changed.
        /// </summary>
        public Evento()
        {
            Ativo = true;
        }
        public int EventoId { get; set; }

        /// <summary>
        /// MaxLength(30) caps the name at 30 characters for validation and for any tool that sizes
        /// columns from it.
        /// </summary>
        [Required(ErrorMessage = "O nome é obrigatório!")]
        [MaxLength(30)]
        public string Nome { get; set; }

        [Required(ErrorMessage = "O módulo é obrigatório!")]
        [Column("Modulo")]
        [Display(Name ="Módulo do Evento")]
        public string Modulo { get; set; }

        [Column("TipoID")]
        [Display(Name = "Tipo de Evento")]
        public int TipoID { get; set; }

        [Column("DtInicio")]
        [Required(ErrorMessage = "A Data de Início é obrigatória!")]
        [Display(Name = "Data de Início")]
        public DateTime DtInicio { get; set; }

        [Column("DtFim")]
        [Required(ErrorMessage = "A Data de Término é obrigatória!")]
        [Display(Name = "Data de Término")]
        public DateTime DtFim { get; set; }

        /// <summary>
        /// Start and end times are kept as plain strings, and no attribute here constrains their
        /// format.
        /// </summary>
        [Required(ErrorMessage = "O Horário de início é obrigatório")]
        [Column("HsInicio")]
        [Display(Name = "Horário de Início")]
        public string HsInicio { get; set; }

        [Required(ErrorMessage = "O Horário de fim é obrigatório")]
        [Column("HsFim")]
        [Display(Name = "Horário de Término")]
        public string HsFim { get; set; }

        [Column("LocalID")]
        [Display(Name = "Local do Evento")]
        public int LocalID { get; set; }

        public decimal Investimento { get; set; }

        [Required(ErrorMessage = "O Coffee Break é obrigatória!")]
        [Column("CBreak")]
        [Display(Name = "Coffee Break")]
        public bool CBreak { get; set; }

        [Required(ErrorMessage = "A descrição é obrigatória!")]
        [Column("Descricao")]
        [Display(Name = "Descrição do Evento")]
        public string Descricao { get; set; }

        [Column("Cancelado")]
        [Display(Name = "Evento Cancelado")]
        public bool Cancelado { get; set; }

        /// <summary>
        /// Motivo has no Required attribute, so it stays optional even when Cancelado is true.
        /// </summary>
        [Display(Name = "Motivo do Cancelamento")]
        public string Motivo { get; set; }

        public string Treinadores { get; set; }

        public List<int> SelectedIDs { get; set; }
        public bool Ativo { get; set; }

        /// <summary>
        /// This is virtual so a proxy subclass can override it to lazy-load the join rows.
        /// </summary>
        public virtual ICollection<EventoTreinador> EventoTreinador { get; set; }
    }
}
