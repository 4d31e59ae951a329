/*
 * Checks Cargador against small tagged files: scalars, flat lists, ragged rows split at
 * semicolons, and the markers returned when a tag is absent.
 */
using Utilidades;
using Xunit;

namespace WindowsSCHEDULE.Tests
{
    public class CargadorTests
    {
        [Fact]
        public void LoadersReadTheValuesAndRowsOfDifferentLengths()
        {
            Cargador cargador = new Cargador(Ui.WriteFile("[JOBS=2]\n[SCHEDULE_DATA=0,0,3;1,0,4,0,4,3]\n[R=5,6]\n"));
            Assert.Equal(2, cargador.CargaEscalarInt("JOBS"));
            Assert.Equal(new[] { 5, 6 }, cargador.CargaListaIntNoError("R"));
            // Each row keeps its own length, three values and six values here.
            int[][] rows = cargador.CargaJaggedArrayInt("SCHEDULE_DATA");
            Assert.Equal(new[] { 0, 0, 3 }, rows[0]);
            Assert.Equal(new[] { 1, 0, 4, 0, 4, 3 }, rows[1]);
        }

        [Fact]
        public void MissingTagsGiveTheirMarkers()
        {
            Cargador cargador = new Cargador(Ui.WriteFile("[MACHINES=2]\n"));
            // An absent scalar reads as -1, and absent lists and row sets read as null.
            Assert.Equal(-1, cargador.CargaEscalarInt("JOBS"));
            Assert.Null(cargador.CargaListaIntNoError("R"));
            Assert.Null(cargador.CargaJaggedArrayInt("SCHEDULE_DATA"));
        }
    }
}
