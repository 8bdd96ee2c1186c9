using System;
using System.ComponentModel;
using System.IO;
using Meltalix.App;
using Priteno.Base.Abstractions.ListDefinitions;
using Priteno.Common;
using Priteno.Common.ListDefinitions.Handel;
using Priteno.Common.ListDefinitions.Slowniki;
using Xunit;

namespace Program.Tests
{
    public class BuildBaseTests
    {
        [Fact]
        public void GridLayoutsLiveInTheMachineWideProgramFolder()
        {
            Assert.Equal(Path.Combine(MobConstants.PROGRAM_DATA_DIR, "GridsView"), MobConstants.GridViewPath);
            Assert.EndsWith(MobConstants.APPLICATION_NAME, MobConstants.PROGRAM_DATA_DIR);
            Assert.Equal("2024-03-05", new DateTime(2024, 3, 5).ToString(MobConstants.DATE_FORMAT));
        }

        [Fact]
        public void ListDefinitionGivesItsProcedureAsNumberAndItsSource()
        {
            IListDefinition list = new KntListDefinition();
            Assert.Equal((int)ProcedureId.KntLista, list.GetProcedureId());
            Assert.Equal(1, list.GetListId());
            Assert.StartsWith("CDN.Kontrahenci A", list.GetFrom());
            var converter = TypeDescriptor.GetConverter(typeof(ProcedureId));
            Assert.Equal(ProcedureId.KntLista, converter.ConvertFrom("KntLista"));
            Assert.Equal(ProcedureId.None, converter.ConvertFrom("NieMaTakiej"));

            // The stock list's key is a column of the items table its FROM builds on.
            IListDefinition zasoby = new ZasListDefinition();
            Assert.StartsWith("CDN.Towary A ", zasoby.GetFrom());
            Assert.Contains("A." + zasoby.GetKeyField() + " ", zasoby.GetFrom());
        }
    }
}
