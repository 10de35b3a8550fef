/*
 * Adds, removes and duplicates the auxiliary electrical devices of a hot-water system. Each
 * operation keeps three places in step: the row in the ProjektDataSet table, this system's
 * PomozneElektricneNaprave list and the project-wide
 * SistemZaPripravoTopleVodePomoznaElektricnaNaprave list. Every add, remove or duplicate ends with
 * Izracunaj, so the system's results always reflect the changed device set. A new device gets its
 * default power row from the SifrantiDataSet table, matched by the boiler's standard type.
 */
using Telnolio.DataSets;
using System.Collections.Generic;
using ElveRen;
using System.Linq;

namespace Telnolio.ProjektObjects
{
    /// 
    /// ElementProjekta ki predstavlja sistem za pripravo tople vode.
    /// 
    public partial class SistemZaPripravoTopleVode : ElementProjekta
    {
        //METODE


        /// 
        /// Ustvari novo pomožno električno napravo v Delo.
        /// 
        public SistemZaPripravoTopleVodePomoznaElektricnaNaprava DodajPomoznoElektricnoNapravo()
        {

            ProjektDataSet.SistemZaPripravoTopleVodePomozneElektricneNapraveRow pomoznaElektricnaNapraveRow = ProjektDataSet.SistemZaPripravoTopleVodePomozneElektricneNaprave.NewSistemZaPripravoTopleVodePomozneElektricneNapraveRow();
            pomoznaElektricnaNapraveRow.ElementID = this.ElementID;
            pomoznaElektricnaNapraveRow.ProjektID = this.Projekt.ProjektID;
            // Boiler type 1 is the default when no Kotel is set; otherwise the Kotel's TipKotlaID
            // is looked up and its StandardniTipKotla is used instead.
            int tipKotla = 1;
            if (this.Kotel != null)
            {
                tipKotla = SifrantiDataSet.TipiKotlov.FindByTipKotlaID(this.Kotel.TipKotlaID).StandardniTipKotla;
            }
            // The filter string is built from the integer type, for example "TipKotla = 1", and
            // returns all matching rows of the power code table.
            SifrantiDataSet.MocPomoznihElektricnihNapravPKNRow[] mocPomNapravRows = (SifrantiDataSet.MocPomoznihElektricnihNapravPKNRow[])(SifrantiDataSet.MocPomoznihElektricnihNapravPKN.Select("TipKotla = " + tipKotla));
            // Only the first matching row is used; if no row matches, indexing the empty array
            // throws.
            pomoznaElektricnaNapraveRow.MocPomozneElektricneNapravePKNID = mocPomNapravRows[0].MocPomozneElektricneNapravePKNID;
            pomoznaElektricnaNapraveRow.Tip = 4;
            // All three auxiliary power values start at zero and are marked as not known.
            pomoznaElektricnaNapraveRow.PauxgP0 = 0;
            pomoznaElektricnaNapraveRow.PauxgPn = 0;
            pomoznaElektricnaNapraveRow.PauxgPint = 0;
            pomoznaElektricnaNapraveRow.PauxgP0Znan = false;
            pomoznaElektricnaNapraveRow.PauxgPnZnan = false;
            pomoznaElektricnaNapraveRow.PauxgPintZnan = false;
            pomoznaElektricnaNapraveRow.NapakaID = 100000;
            // The row is added to the table before the wrapper object is built, so the object
            // wraps a row that is already in the DataSet.
            ProjektDataSet.SistemZaPripravoTopleVodePomozneElektricneNaprave.AddSistemZaPripravoTopleVodePomozneElektricneNapraveRow(pomoznaElektricnaNapraveRow);

            SistemZaPripravoTopleVodePomoznaElektricnaNaprava novaPomoznaElektricnaNaprava = new SistemZaPripravoTopleVodePomoznaElektricnaNaprava(pomoznaElektricnaNapraveRow, this);
            PomozneElektricneNaprave.Add(novaPomoznaElektricnaNaprava);

            Projekt.SistemZaPripravoTopleVodePomoznaElektricnaNaprave.Add(novaPomoznaElektricnaNaprava);
            this.Izracunaj();
            return novaPomoznaElektricnaNaprava;
        }
        /// 
        /// Briše pomožno električno napravo v Delu.
        /// 
        public void BrisiPomoznoElektricnoNapravo(ref SistemZaPripravoTopleVodePomoznaElektricnaNaprava pomoznaElektricnaNaprava)
        {
            // Delete removes a row that was only added, or marks a loaded row as deleted, before
            // the object is dropped from both lists.
            pomoznaElektricnaNaprava.SistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.Delete();

            PomozneElektricneNaprave.Remove(pomoznaElektricnaNaprava);

            Projekt.SistemZaPripravoTopleVodePomoznaElektricnaNaprave.Remove(pomoznaElektricnaNaprava);

            // Because the parameter is passed by ref, this clears the caller's own variable.
            pomoznaElektricnaNaprava = null;

            this.Izracunaj();
        }
        /// 
        /// Naredi kopijo pomožne električne naprave.
        /// 
        public SistemZaPripravoTopleVodePomoznaElektricnaNaprava PodvojiPomoznoElektricnoNapravo(SistemZaPripravoTopleVodePomoznaElektricnaNaprava pomoznaElektricnaNaprava)
        {
            // Writes the object's current values into its row first, so the copy does not miss
            // unsaved edits.
            pomoznaElektricnaNaprava.SaveToRow();

            ProjektDataSet.SistemZaPripravoTopleVodePomozneElektricneNapraveRow copyPomoznaElektricnaNapraveRow = ProjektDataSet.SistemZaPripravoTopleVodePomozneElektricneNaprave.NewSistemZaPripravoTopleVodePomozneElektricneNapraveRow();

            // NewRow has already given the new row its own ElementPodrobnostID; copying ItemArray
            // overwrites every column including that ID. It is saved here and restored below so
            // the copy does not take the source's key.
            int elementPodrobnostID = copyPomoznaElektricnaNapraveRow.ElementPodrobnostID;
            copyPomoznaElektricnaNapraveRow.ItemArray = pomoznaElektricnaNaprava.SistemZaPripravoTopleVodePomoznaElektricnaNapravaRow.ItemArray;
            copyPomoznaElektricnaNapraveRow.ElementPodrobnostID = elementPodrobnostID;

            ProjektDataSet.SistemZaPripravoTopleVodePomozneElektricneNaprave.AddSistemZaPripravoTopleVodePomozneElektricneNapraveRow(copyPomoznaElektricnaNapraveRow);

            SistemZaPripravoTopleVodePomoznaElektricnaNaprava novaPomoznaElektricnaNaprava = new SistemZaPripravoTopleVodePomoznaElektricnaNaprava(copyPomoznaElektricnaNapraveRow, this);
            PomozneElektricneNaprave.Add(novaPomoznaElektricnaNaprava);

            Projekt.SistemZaPripravoTopleVodePomoznaElektricnaNaprave.Add(novaPomoznaElektricnaNaprava);
            this.Izracunaj();
            return novaPomoznaElektricnaNaprava;
        }
        /// 
        /// True, če v sistemu za pripravo tople vode obstaja pomožna električna naprava.
        /// 
        public bool PomozneElektricneNapravePrisotne
        {
            get
            {
                // True when the list holds at least one device; an empty list gives false.
                if (PomozneElektricneNaprave.Count > 0)
                    return true;
                else
                    return false;
            }
        }
    }
}
