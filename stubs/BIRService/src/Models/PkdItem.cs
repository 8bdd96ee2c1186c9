// Stands in for the GUS BIR service's data types: one PKD activity code of an entity.
namespace BIRService.Models
{
    public class PkdItem
    {
        public string Kod { get; set; } = string.Empty;
        public string Nazwa { get; set; } = string.Empty;
        /// <summary>
        /// 1 for the entity's predominant activity.
        /// </summary>
        public int Przewazajace { get; set; }
    }
}
