/*
 * Holds a venue record with required contact and address fields. The postal code must match one of
 * two digit patterns, and the link field has no rule.
 */
using System.ComponentModel.DataAnnotations;

namespace Repositorio.Entidades
{
    public class Local
    {
        public int LocalID { get; set; }
        [Required(ErrorMessage = "O nome é obrigatório!")]
        public string Nome { get; set; }

        [Required(ErrorMessage = "O email é obrigatório!")]
        [DataType(DataType.EmailAddress)]
        public string Email { get; set; }

        [Required(ErrorMessage = "O endereço é obrigatório!")]
        public string Endereco { get; set; }
        
        /// <summary>
        /// DataType marks the value as a phone number for display and editors, and the message
        /// shows the expected (000) 0000-0000 shape.
        /// </summary>
        [DataType(DataType.PhoneNumber, ErrorMessage = "Forneça o número do telefone no formato (000) 0000-0000")]
        [Required(ErrorMessage = "O telefone deve ser informado.!")]
        [Display(Name ="Telefone")]
        public string Telefone { get; set; }

        [Required(ErrorMessage = "O bairro deve ser informado.!")]
        public string Bairro { get; set; }
        
        [Required(ErrorMessage = "A cidade deve ser informada.!")]
        public string Cidade { get; set; }
        
        [Required(ErrorMessage = "O estado deve ser informado.!")]
        public string Estado { get; set; }
        
        /// <summary>
        /// Accepts exactly eight digits, or five digits, a hyphen and three digits. So "12345678"
        /// and "12345-678" pass, but "1234-5678" fails.
        /// </summary>
        [Required(ErrorMessage = "O CEP deve ser informado.!")]
        [RegularExpression(@"^\d{8}$|^\d{5}-\d{3}$", ErrorMessage = "O código postal deverá estar no formato 00000000 ou 00000-000")]
        [Display(Name = "CEP")]
        public string Cep { get; set; }
        public string link { get; set; }
    }
}
