using System.IO;

namespace Common.Migrations.JPK_FA.V3
{
    /// <summary>
    /// JPK_FA(3): the elements the conversion reads are those of JPK_FA(4), in the 2019 namespace.
    /// </summary>
    public class JpkFa3Converter : V4.JpkFa4Converter, IJpkFAConverter
    {
        private const string Ns = "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/";
        private const string NsV4 = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/";

        public new bool LoadFile(string file)
        {
            var xml = File.ReadAllText(file);
            if (!xml.Contains(Ns))
                return false;
            var tmp = Path.GetTempFileName();
            try
            {
                File.WriteAllText(tmp, xml.Replace(Ns, NsV4));
                return base.LoadFile(tmp);
            }
            finally
            {
                File.Delete(tmp);
            }
        }
    }
}
