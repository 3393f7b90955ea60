/*
 * Holds a participant record for forms: required personal, contact and employer fields, plus an
 * optional mobile number and extension. Event choices come as ASP.NET MVC SelectListItem values,
 * which ties the entity to System.Web.Mvc. New instances start active.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace Repositorio.Entidades
{
    public class Participante
    {
        /// <summary>
        /// A bool would default to false, so the constructor marks each new participant active.
        /// </summary>
        public Participante()
        {
            Ativo = true;
        }

        public int ParticipanteID { get; set; }

        [Required(ErrorMessage = "O Nome é de preenchimento obrigatório!")]
        [Display(Name = "Nome do Participante")]
        public string Nome { get; set; }

        [Required(ErrorMessage = "O email é obrigatório!")]
        [DataType(DataType.EmailAddress)]
        public string Email { get; set; }

        [Required(ErrorMessage = "O CPF é obrigatório!")]
        public string CPF { get; set; }

        [DataType(DataType.PhoneNumber, ErrorMessage = "Forneça o número do telefone no formato (000) 0000-0000")]
        [Required(ErrorMessage = "O telefone deve ser informado.!")]
        [Display(Name = "Telefone(Comercial)")]
        public string Telefone { get; set; }

        /// <summary>
        /// The mobile number is optional, unlike the commercial phone.
        /// </summary>
        [DataType(DataType.PhoneNumber, ErrorMessage = "Forneça o número o celular no formato (000) 00000-0000")]
        [Display(Name = "Telefone(Celular)")]
        public string Celular { get; set; }

        /// <summary>
        /// Renders the date as day/month/year, so 5 March 1990 shows as 05/03/1990. Without
        /// ApplyFormatInEditMode, edit fields are not affected.
        /// </summary>
        [Required(ErrorMessage ="O campo Data de Nascimento é obrigatório!")]
        [Display(Name = "Data de Nascimento")]
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}")]
        public DateTime DtNasc { get; set; }

        [Required(ErrorMessage = "O campo Empresa é obrigatório!")]
        [Display(Name = "Empresa")]
        public string Empresa { get; set; }

        [Required(ErrorMessage = "O campo Departamento é obrigatório!")]
        [Display(Name = "Departamento")]
        public string Departamento { get; set; }

        [Required(ErrorMessage = "O campo Cargo é obrigatório!")]
        [Display(Name = "Cargo")]
        public string Cargo { get; set; }

        [Display (Name ="Ramal")]
        public string Ramal { get; set; }

        public bool Ativo { get; set; }

        /// <summary>
        /// Each item carries display text, a value and a Selected flag, so a view can list event
        /// choices and post back the picked ones.
        /// </summary>
        public IEnumerable<SelectListItem> SelectedEventos { get; set; }
    }
}
