/*
 * Per-run OCR settings: IsSale is fixed by the constructor and the rest are mutable, with PsmType
 * starting at 3 and SecondThread starting true.
 */
namespace DalreFen.Core
{
    public class OcrParams
    {
        public OcrParams(bool is_sale)
        {
            IsSale = is_sale;
        }
        public bool IsSale { get; }
        public bool CheckSkanStartStop { get; set; }
        public int PsmType { get; set; } = 3;
        public RodzajFiltrowaniaImg RodzajFiltrowania { get; set; }
        public Languages Language { get; set; }
        public bool SecondThread { get; set; } = true;
    }
}
