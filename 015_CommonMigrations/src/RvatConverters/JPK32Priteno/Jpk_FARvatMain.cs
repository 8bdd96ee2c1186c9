/*
 * Loads a JPK_FA file by trying a fixed list of converters in turn and hands the work to whichever
 * one accepts the file. Load picks the converter and gives it the program before calling
 * ToRejestr. ToRejestr then replaces the inherited rejestry list with the converter's result.
 */
using Common.Migrations.Classes;
using Common.Migrations.Interfaces;
using Meltalix.Data.Interfaces;
using System;
using System.Collections.Generic;

namespace Common.Migrations.RvatConverters.JPK32Priteno
{
    public class Jpk_FARvatMain : MainRejestrVatConverterCore, IRejestrVatMigration
    {
        Common.Migrations.JPK_FA.IJpkFAConverter jpkConverter;


        public Jpk_FARvatMain(IProgramFKClass program, IContextApp context) : base(program, context)
        {
        }

        public void Load(string file)
        {
            jpkConverter = this.CreateInstance(file);

            // No converter accepted the file, so loading stops with an exception instead of
            // leaving jpkConverter null.
            if (jpkConverter == null)
            {
                throw new Exception("Błąd konwersji pliku JPK_FA");
            }

            jpkConverter.ProgramFK = this.program;
            this.ToRejestr();
        }

        private JPK_FA.IJpkFAConverter CreateInstance(string file)
        {
            var types = new List<Type>();
            
            types.Add(typeof(JPK_FA.V3.JpkFa3Converter));
            types.Add(typeof(JPK_FA.V4.JpkFa4Converter));
            
            // Order matters: V3 is tried before V4, and the first converter whose LoadFile returns
            // true is used; if none accepts the file, null is returned.
            foreach (var item in types)
            {
                var instance = (JPK_FA.IJpkFAConverter) Activator.CreateInstance(item);

                if(instance.LoadFile(file) == true)
                {
                    return instance;
                }
            }

            return null;
        }


        public void ToRejestr()
        {
            this.rejestry = this.jpkConverter.ToRejestr();
        }
    }
}
