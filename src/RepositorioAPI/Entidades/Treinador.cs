/*
 * Holds a trainer record with a required name, email, phone and birth date. It also has an active
 * flag set at construction and a collection of event-link rows of the same type Evento uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Repositorio.Entidades
{
    public class Treinador
    {
        /// <summary>
        /// Sets Ativo because a bool defaults to false, so new trainers start active.
        /// </summary>
        public Treinador()
        {
            Ativo = true;
        }

        public int TreinadorID { get; set; }

        [Required(ErrorMessage = "O Nome é de preenchimento obrigatório!")]
        [Display(Name="Nome do Treinador")]
        public string Nome { get; set; }

        [Required(ErrorMessage = "O email é obrigatório!")]
        [DataType(DataType.EmailAddress)]
        public string Email { get; set; }

        [Required(ErrorMessage = "O telefone deve ser informado.!")]
        [Display(Name = "Telefone")]
        [DataType(DataType.PhoneNumber, ErrorMessage = "Forneça o número do telefone no formato (000) 0000-0000")]
        public string Telefone { get; set; }

        [Required(ErrorMessage = "O campo Data de Nascimento é obrigatório!")]
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}")]
        [Display(Name = "Data de Nascimento")]
        public DateTime DtNasc { get; set; }

        /// <summary>
        /// This is virtual so a proxy subclass can override it to lazy-load the join rows.
        /// </summary>
        public virtual ICollection<EventoTreinador> EventoTreinador { get; set; }
        public bool Ativo { get; set; }
    }
}
