/*
 * Country entity with a numeric key, a name and an active flag.
 */
namespace EFCore_GlobalQueryFilter.Models
{
    public class Pais
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public bool IsAtivo { get; set; }
    }
}
