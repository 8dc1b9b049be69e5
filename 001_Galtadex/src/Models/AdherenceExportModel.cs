/*
 * Wraps a single detail string, set through the constructor and readable or replaceable afterwards
 * through Dettaglio.
 */
namespace Galtadex.Models
{
    public class AdherenceExportModel
    {
        string dettaglio;

        public string Dettaglio
        {
            get { return dettaglio; }
            set { dettaglio = value; }
        }
        public AdherenceExportModel(string dettaglio)
        {
            Dettaglio = dettaglio;
        }
    }
}
