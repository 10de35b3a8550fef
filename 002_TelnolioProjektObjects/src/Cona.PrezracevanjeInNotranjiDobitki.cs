/*
 * Keeps a zone's PrezracevalneIzgube and DobitekNotranjihVirov elements, plus its
 * PodsistemOgrevala list. Each element exists twice: as a row in the typed ProjektDataSet, and as
 * a wrapper object held both in this zone's binding list and in the matching project-wide list on
 * Projekt. The row-building Dodaj methods fill a new row with defaults and write it at once
 * through its table adapter. They then wrap the row, add the wrapper to both lists and run
 * Izracunaj. Each Brisi method undoes the same steps in reverse and flags the project for
 * recalculation. The bool Izbrane/Izbrani properties switch a category on by adding one element
 * and off by deleting all of them.
 */
#region

using System.Collections.Generic;
using ElveRen;
using Telnolio.DataSets;
using Telnolio.ProjektObjects.ConaObjects;

#endregion

namespace Telnolio.ProjektObjects
{
    public partial class Cona
    {
        #region Lastnosti

        /// <summary>
        /// Removes one method-A element from this zone and from the project. The ref parameter lets
        /// the method clear the caller's variable as well.
        /// </summary>
        public void BrisiPrezracevalneIzgubeMetodaA(ref PrezracevalneIzgubeMetodaA prezracevalneIzgubeMetodaA)
        {
            // Errors recorded for the element are cleared first, while the element is still
            // registered in both lists.
            Projekt.BrisiNapakeElementaCone(prezracevalneIzgubeMetodaA);
            // DataRow.Delete marks the row as deleted in the DataSet, or detaches it at once if it
            // was added and never accepted. No table adapter is called here.
            prezracevalneIzgubeMetodaA.PrezracevalneIzgubeMetodaARow.Delete();
            PrezracevalneIzgubeMetodaA.Remove(prezracevalneIzgubeMetodaA);
            // Removal from the project-wide list keeps it in step with the zone list, since the
            // Dodaj methods always add to both.
            Projekt.PrezracevalneIzgubeMetodaA.Remove(prezracevalneIzgubeMetodaA);
            // Nulls the caller's variable so it no longer points at a detached element.
            prezracevalneIzgubeMetodaA = null;
            // Any deletion invalidates project results, so the project is flagged for
            // recalculation rather than recomputed here.
            Projekt.PreracunajProjekt = true;
        }

        /// <summary>
        /// Acts as an on/off switch for method A in this zone. The getter reports whether at least
        /// one element exists.
        /// </summary>
        public bool PrezracevalneIzgubeMetodaAIzbrane
        {
            get
            {
                return (PrezracevalneIzgubeMetodaA.Count > 0);
            }
            set
            {
                if (value)
                {
                    // Only an empty list gets a new element. Setting true on a zone that already
                    // has elements changes nothing, so one set adds at most one element.
                    if (PrezracevalneIzgubeMetodaA.Count == 0) DodajPrezracevalneIzgubeMetodaA();
                }
                else
                {
                    // Always takes index 0, because each Brisi call removes that element and
                    // shifts the rest down. With three elements, the loop runs three times and
                    // leaves the list empty.
                    while (PrezracevalneIzgubeMetodaA.Count > 0)
                    {
                        var prezracevalneIzgubeMetodaA = PrezracevalneIzgubeMetodaA[0];
                        BrisiPrezracevalneIzgubeMetodaA(ref prezracevalneIzgubeMetodaA);
                    }
                    PrezracevalneIzgubeMetodaA.Clear();
                }
            }
        }

        /// <summary>
        /// Prezracevalne izgube metoda B.
        /// </summary>
        public TormedexBindingList<PrezracevalneIzgubeMetodaB> PrezracevalneIzgubeMetodaB
        {
            get
            {
                return prezracevalneIzgubeMetodaB;
            }
            set
            {
                prezracevalneIzgubeMetodaB = value;
            }
        }

        /// <summary>
        /// Creates a method-B ventilation element with defaults, persists it, registers it in both
        /// lists and computes it. The new element is returned so the caller can edit it.
        /// </summary>
        public PrezracevalneIzgubeMetodaB DodajPrezracevalneIzgubeMetodaB()
        {
            var izgubaRow = ProjektDataSet.PrezracevalneIzgubeMetodaB.NewPrezracevalneIzgubeMetodaBRow();
            izgubaRow.ProjektID = Projekt.ProjektID;
            izgubaRow.ConaID = ConaID;
            izgubaRow.ElementTip = (int)Telnolio.Utils.TormedexUtils.Elementi.PrezracevalneIzgubeDelB;
            izgubaRow.SifraElementa = "";
            izgubaRow.OpisElementa = "";
            izgubaRow.Kolicina = 0;
            // The default schedule is 24 hours on 7 days, which is 24 × 7 = 168 hours a week, a
            // full week. Kolicina and Izkoristek start at 0.
            izgubaRow.Ur = 24;
            izgubaRow.DniNaTeden = 7;
            izgubaRow.Izkoristek = 0;
            // NapakaID starts at 100000, as in every other row built in this file.
            izgubaRow.NapakaID = 100000;

            ProjektDataSet.PrezracevalneIzgubeMetodaB.AddPrezracevalneIzgubeMetodaBRow(izgubaRow);
            // The single row is written to the database before the wrapper exists, so the wrapper
            // is built over a row that has already been saved.
            DataAccess.Projekt.PrezracevalneIzgubeMetodaBTableAdapter.Update(izgubaRow);

            var izguba = new PrezracevalneIzgubeMetodaB(izgubaRow, this);
            PrezracevalneIzgubeMetodaB.Add(izguba);
            Projekt.PrezracevalneIzgubeMetodaB.Add(izguba);

            // Izracunaj runs right after registration, so the new element has computed values
            // before it is handed back.
            izguba.Izracunaj();

            return izguba;
        }

        public void BrisiPrezracevalneIzgubeMetodaB(ref PrezracevalneIzgubeMetodaB prezracevalneIzgubeMetodaB)
        {
            Projekt.BrisiNapakeElementaCone(prezracevalneIzgubeMetodaB);
            prezracevalneIzgubeMetodaB.PrezracevalneIzgubeMetodaBRow.Delete();
            PrezracevalneIzgubeMetodaB.Remove(prezracevalneIzgubeMetodaB);
            Projekt.PrezracevalneIzgubeMetodaB.Remove(prezracevalneIzgubeMetodaB);
            prezracevalneIzgubeMetodaB = null;
            Projekt.PreracunajProjekt = true;
        }

        /// <summary>
        /// Clones an existing method-B element into this zone under a new ElementID and returns the
        /// clone, already saved and computed.
        /// </summary>
        public PrezracevalneIzgubeMetodaB PodvojiPrezracevalneIzgubeMetodaB(PrezracevalneIzgubeMetodaB prezracevalneIzgubeMetodaB)
        {
            // Pushes pending edits from the wrapper into its row first. Without this step, the
            // ItemArray copy below would clone stale row values.
            prezracevalneIzgubeMetodaB.SaveToRow();

            var izgubaRow = ProjektDataSet.PrezracevalneIzgubeMetodaB.NewPrezracevalneIzgubeMetodaBRow();

            // NewRow has already given the fresh row its own ElementID. Copying ItemArray would
            // overwrite it with the source's ID, so the value is saved here and put back
            // afterwards. The copy keeps every other column, including ProjektID and ConaID.
            int elementId = izgubaRow.ElementID;
            izgubaRow.ItemArray = prezracevalneIzgubeMetodaB.PrezracevalneIzgubeMetodaBRow.ItemArray;
            izgubaRow.ElementID = elementId;

            ProjektDataSet.PrezracevalneIzgubeMetodaB.AddPrezracevalneIzgubeMetodaBRow(izgubaRow);
            DataAccess.Projekt.PrezracevalneIzgubeMetodaBTableAdapter.Update(izgubaRow);

            var izguba = new PrezracevalneIzgubeMetodaB(izgubaRow, this);
            PrezracevalneIzgubeMetodaB.Add(izguba);
            Projekt.PrezracevalneIzgubeMetodaB.Add(izguba);

            izguba.Izracunaj();

            return izguba;
        }

        public bool PrezracevalneIzgubeMetodaBIzbrane
        {
            get
            {
                return (PrezracevalneIzgubeMetodaB.Count > 0);
            }
            set
            {
                if (value)
                {
                    if (PrezracevalneIzgubeMetodaB.Count == 0) DodajPrezracevalneIzgubeMetodaB();
                }
                else
                {
                    while (PrezracevalneIzgubeMetodaB.Count > 0)
                    {
                        var prezracevalneIzgubeMetodaB = PrezracevalneIzgubeMetodaB[0];
                        BrisiPrezracevalneIzgubeMetodaB(ref prezracevalneIzgubeMetodaB);
                    }
                    PrezracevalneIzgubeMetodaB.Clear();
                }
            }
        }

        /// <summary>
        /// Notranji dobitki metoda A.
        /// </summary>
        public TormedexBindingList<DobitekNotranjihVirovMetodaA> DobitkiNotranjihVirovMetodaA
        {
            // The getter and setter only pass the backing field through. The setter does not touch
            // the project-wide list or the DataSet rows.
            get
            {
                return dobitkiNotranjihVirovMetodaA;
            }
            set
            {
                dobitkiNotranjihVirovMetodaA = value;
            }
        }

        /// <summary>
        /// Creates a method-A internal-gain element with only its identifiers and Moc filled in,
        /// then persists it, registers it and computes it like the other Dodaj methods.
        /// </summary>
        public DobitekNotranjihVirovMetodaA DodajDobitekNotranjihVirovMetodaA()
        {
            var dobitekRow = ProjektDataSet.DobitkiNotranjihVirovMetodaA.NewDobitkiNotranjihVirovMetodaARow();
            dobitekRow.ProjektID = Projekt.ProjektID;
            dobitekRow.ConaID = ConaID;
            dobitekRow.ElementTip = (int)Telnolio.Utils.TormedexUtils.Elementi.DobitkiNotranjihVirovMetodaA;
            // Moc depends on a project flag. When IzracunZaULRS422002 is true the row gets 5,
            // otherwise 4.
            dobitekRow.Moc = Projekt.IzracunZaULRS422002 ? 5 : 4;
            dobitekRow.NapakaID = 100000;

            ProjektDataSet.DobitkiNotranjihVirovMetodaA.AddDobitkiNotranjihVirovMetodaARow(dobitekRow);
            DataAccess.Projekt.DobitkiNotranjihVirovMetodaATableAdapter.Update(dobitekRow);

            var dobitek = new DobitekNotranjihVirovMetodaA(dobitekRow, this);
            DobitkiNotranjihVirovMetodaA.Add(dobitek);
            Projekt.DobitkiNotranjihVirovMetodaA.Add(dobitek);

            dobitek.Izracunaj();

            return dobitek;
        }

        /// <summary>
        /// Same removal steps as for the ventilation elements: clear the errors, delete the row,
        /// drop the element from both lists, null the caller's variable and flag recalculation.
        /// </summary>
        public void BrisiDobitekNotranjihVirovMetodaA(ref DobitekNotranjihVirovMetodaA dobitekNotranjihVirovMetodaA)
        {
            Projekt.BrisiNapakeElementaCone(dobitekNotranjihVirovMetodaA);
            dobitekNotranjihVirovMetodaA.DobitekNotranjihVirovMetodaARow.Delete();
            DobitkiNotranjihVirovMetodaA.Remove(dobitekNotranjihVirovMetodaA);
            Projekt.DobitkiNotranjihVirovMetodaA.Remove(dobitekNotranjihVirovMetodaA);
            dobitekNotranjihVirovMetodaA = null;
            Projekt.PreracunajProjekt = true;
        }

        public bool DobitkiNotranjihVirovMetodaAIzbrani
        {
            get
            {
                return (DobitkiNotranjihVirovMetodaA.Count > 0);
            }
            set
            {
                if (value)
                {
                    // Adds a single default element only when none exists, so turning the switch
                    // on never duplicates entries.
                    if (DobitkiNotranjihVirovMetodaA.Count == 0) DodajDobitekNotranjihVirovMetodaA();
                }
                else
                {
                    // Each pass deletes the current first element until the zone has none left.
                    while (DobitkiNotranjihVirovMetodaA.Count > 0)
                    {
                        var dobitekNotranjihVirovMetodaA = DobitkiNotranjihVirovMetodaA[0];
                        BrisiDobitekNotranjihVirovMetodaA(ref dobitekNotranjihVirovMetodaA);
                    }
                    DobitkiNotranjihVirovMetodaA.Clear();
                }
            }
        }

        /// <summary>
        /// Notranji dobitki metoda B.
        /// </summary>
        private TormedexBindingList<DobitekNotranjihVirovMetodaB> dobitkiNotranjihVirovMetodaB;
        public TormedexBindingList<DobitekNotranjihVirovMetodaB> DobitkiNotranjihVirovMetodaB
        {
            get
            {
                return dobitkiNotranjihVirovMetodaB;
            }
            set
            {
                dobitkiNotranjihVirovMetodaB = value;
            }
        }

        /// <summary>
        /// Creates a method-B internal-gain element with every numeric field at 0 and the per-m²
        /// flag off. A fresh entry therefore contributes nothing until its values are filled in.
        /// </summary>
        public DobitekNotranjihVirovMetodaB DodajDobitekNotranjihVirovMetodaB()
        {
            var dobitekRow = ProjektDataSet.DobitkiNotranjihVirovMetodaB.NewDobitkiNotranjihVirovMetodaBRow();
            dobitekRow.ProjektID = Projekt.ProjektID;
            dobitekRow.ConaID = ConaID;
            dobitekRow.ElementTip = (int)Telnolio.Utils.TormedexUtils.Elementi.DobitkiNotranjihVirovMetodaB;
            dobitekRow.SifraElementa = "";
            dobitekRow.OpisElementa = "";
            dobitekRow.Moc = 0;
            dobitekRow.Ur = 0;
            dobitekRow.DniNaTeden = 0;
            dobitekRow.DobitekJeNaM2UporabnePovrsine = false;
            dobitekRow.NapakaID = 100000;

            ProjektDataSet.DobitkiNotranjihVirovMetodaB.AddDobitkiNotranjihVirovMetodaBRow(dobitekRow);
            DataAccess.Projekt.DobitkiNotranjihVirovMetodaBTableAdapter.Update(dobitekRow);

            var dobitek = new DobitekNotranjihVirovMetodaB(dobitekRow, this);
            DobitkiNotranjihVirovMetodaB.Add(dobitek);
            Projekt.DobitkiNotranjihVirovMetodaB.Add(dobitek);

            dobitek.Izracunaj();

            return dobitek;
        }

        /// <summary>
        /// Removal of a method-B gain follows the same sequence as the other Brisi methods, so both
        /// lists and the row state stay consistent.
        /// </summary>
        public void BrisiDobitekNotranjihVirovMetodaB(ref DobitekNotranjihVirovMetodaB dobitekNotranjihVirovMetodaB)
        {
            Projekt.BrisiNapakeElementaCone(dobitekNotranjihVirovMetodaB);
            dobitekNotranjihVirovMetodaB.DobitekNotranjihVirovMetodaBRow.Delete();
            DobitkiNotranjihVirovMetodaB.Remove(dobitekNotranjihVirovMetodaB);
            Projekt.DobitkiNotranjihVirovMetodaB.Remove(dobitekNotranjihVirovMetodaB);
            dobitekNotranjihVirovMetodaB = null;
            Projekt.PreracunajProjekt = true;
        }

        /// <summary>
        /// Clones a method-B gain in the same way as the ventilation clone. SaveToRow runs first,
        /// then ItemArray is copied with the new row's own ElementID kept.
        /// </summary>
        public DobitekNotranjihVirovMetodaB PodvojiDobitekNotranjihVirovMetodaB(DobitekNotranjihVirovMetodaB dobitekNotranjihVirovMetodaB)
        {
            dobitekNotranjihVirovMetodaB.SaveToRow();

            var dobitekRow = ProjektDataSet.DobitkiNotranjihVirovMetodaB.NewDobitkiNotranjihVirovMetodaBRow();

            // Keeps the ElementID the new row received, because copying ItemArray on the next line
            // would replace it with the source's ID.
            int elementId = dobitekRow.ElementID;
            dobitekRow.ItemArray = dobitekNotranjihVirovMetodaB.DobitekNotranjihVirovMetodaBRow.ItemArray;
            dobitekRow.ElementID = elementId;

            ProjektDataSet.DobitkiNotranjihVirovMetodaB.AddDobitkiNotranjihVirovMetodaBRow(dobitekRow);
            DataAccess.Projekt.DobitkiNotranjihVirovMetodaBTableAdapter.Update(dobitekRow);

            var dobitek = new DobitekNotranjihVirovMetodaB(dobitekRow, this);
            DobitkiNotranjihVirovMetodaB.Add(dobitek);
            Projekt.DobitkiNotranjihVirovMetodaB.Add(dobitek);

            dobitek.Izracunaj();

            return dobitek;
        }

        /// <summary>
        /// On/off switch for method-B gains. Setting false deletes every element through
        /// BrisiDobitekNotranjihVirovMetodaB.
        /// </summary>
        public bool DobitkiNotranjihVirovMetodaBIzbrani
        {
            get
            {
                return (DobitkiNotranjihVirovMetodaB.Count > 0);
            }
            set
            {
                if (value)
                {
                    if (DobitkiNotranjihVirovMetodaB.Count == 0) DodajDobitekNotranjihVirovMetodaB();
                }
                else
                {
                    while (DobitkiNotranjihVirovMetodaB.Count > 0)
                    {
                        var dobitekNotranjihVirovMetodaB = DobitkiNotranjihVirovMetodaB[0];
                        BrisiDobitekNotranjihVirovMetodaB(ref dobitekNotranjihVirovMetodaB);
                    }
                    DobitkiNotranjihVirovMetodaB.Clear();
                }
            }
        }

        /// <summary>
        /// Adds a method-B gain filled from a catalog row. A null catalog row adds nothing and
        /// returns null.
        /// </summary>
        public DobitekNotranjihVirovMetodaB DodajDobitekNotranjihVirovMetodaBIzKataloga(
            SifrantiDataSet.KatalogDobitkovNotranjihVirovRow katalogDobitkovNotranjihVirovRow)
        {
            if (katalogDobitkovNotranjihVirovRow == null) return null;

            // The element is first created and saved with zero defaults. The catalog values are
            // then assigned through the wrapper's properties, not written into the row before the
            // adapter Update.
            var dodanDobitekNotranjihVirovMetodaB= DodajDobitekNotranjihVirovMetodaB();
            dodanDobitekNotranjihVirovMetodaB.OpisElementa = katalogDobitkovNotranjihVirovRow.Opis;
            dodanDobitekNotranjihVirovMetodaB.Moc =
                katalogDobitkovNotranjihVirovRow.Moc;
            dodanDobitekNotranjihVirovMetodaB.DniNaTeden =
                katalogDobitkovNotranjihVirovRow.DniNaTeden;
            // The catalog column UrNaDan maps onto the element's Ur property.
            dodanDobitekNotranjihVirovMetodaB.Ur =
                katalogDobitkovNotranjihVirovRow.UrNaDan;
            dodanDobitekNotranjihVirovMetodaB.DobitekJeNaM2UporabnePovrsine =
                katalogDobitkovNotranjihVirovRow.DobitekJeNaM2UporabnePovrsine;

            return dodanDobitekNotranjihVirovMetodaB;

        }

        /// <summary>
        /// Notranji dobitki iz 13790 po tokovih.
        /// </summary>
        public TormedexBindingList<DobitekNotranjihVirov13790Tokovi> DobitkiNotranjihVirov13790Tokovi
        {
            get
            {
                return dobitkiNotranjihVirov13790Tokovi;
            }
            set
            {
                dobitkiNotranjihVirov13790Tokovi = value;
            }
        }

        /// <summary>
        /// Creates a DobitekNotranjihVirov13790Tokovi element carrying only its identifiers,
        /// ElementTip and NapakaID. It is then persisted, registered in both lists and computed.
        /// </summary>
        public DobitekNotranjihVirov13790Tokovi DodajDobitekNotranjihVirov13790Tokovi()
        {
            var dobitekRow = ProjektDataSet.DobitkiNotranjihVirov13790Tokovi.NewDobitkiNotranjihVirov13790TokoviRow();
            dobitekRow.ProjektID = Projekt.ProjektID;
            dobitekRow.ConaID = ConaID;
            dobitekRow.ElementTip = (int)Telnolio.Utils.TormedexUtils.Elementi.DobitkiNotranjihVirov13790Tokovi;
            dobitekRow.NapakaID = 100000;

            ProjektDataSet.DobitkiNotranjihVirov13790Tokovi.AddDobitkiNotranjihVirov13790TokoviRow(dobitekRow);
            DataAccess.Projekt.DobitkiNotranjihVirov13790TokoviTableAdapter.Update(dobitekRow);

            var dobitek = new DobitekNotranjihVirov13790Tokovi(dobitekRow, this);
            DobitkiNotranjihVirov13790Tokovi.Add(dobitek);
            Projekt.DobitkiNotranjihVirov13790Tokovi.Add(dobitek);

            dobitek.Izracunaj();

            return dobitek;
        }

        /// <summary>
        /// Removes a Tokovi element with the same sequence as the other Brisi methods.
        /// </summary>
        public void BrisiDobitekNotranjihVirov13790Tokovi(ref DobitekNotranjihVirov13790Tokovi dobitekNotranjihVirov13790Tokovi)
        {
            Projekt.BrisiNapakeElementaCone(dobitekNotranjihVirov13790Tokovi);
            dobitekNotranjihVirov13790Tokovi.DobitekNotranjihVirov13790TokoviRow.Delete();
            DobitkiNotranjihVirov13790Tokovi.Remove(dobitekNotranjihVirov13790Tokovi);
            Projekt.DobitkiNotranjihVirov13790Tokovi.Remove(dobitekNotranjihVirov13790Tokovi);
            dobitekNotranjihVirov13790Tokovi = null;
            Projekt.PreracunajProjekt = true;
        }

        public bool DobitkiNotranjihVirov13790TokoviIzbrani
        {
            get
            {
                return (DobitkiNotranjihVirov13790Tokovi.Count > 0);
            }
            set
            {
                if (value)
                {
                    // When the switch is set true on an empty list, exactly one default Tokovi
                    // element is added.
                    if (DobitkiNotranjihVirov13790Tokovi.Count == 0) DodajDobitekNotranjihVirov13790Tokovi();
                }
                else
                {
                    // Deletes from the front until the zone has no Tokovi elements left.
                    while (DobitkiNotranjihVirov13790Tokovi.Count > 0)
                    {
                        var dobitekNotranjihVirov13790Tokovi = DobitkiNotranjihVirov13790Tokovi[0];
                        BrisiDobitekNotranjihVirov13790Tokovi(ref dobitekNotranjihVirov13790Tokovi);
                    }
                    DobitkiNotranjihVirov13790Tokovi.Clear();
                }
            }
        }

        /// <summary>
        /// Notranji dobitki iz 13790 podrobno.
        /// </summary>
        public TormedexBindingList<DobitekNotranjihVirov13790Podrobno> DobitkiNotranjihVirov13790Podrobno
        {
            get
            {
                return dobitkiNotranjihVirov13790Podrobno;
            }
            set
            {
                dobitkiNotranjihVirov13790Podrobno = value;
            }
        }

        /// <summary>
        /// Creates a DobitekNotranjihVirov13790Podrobno element whose NotranjiDobitek13790ID starts
        /// at 1. It is then persisted, registered and computed like the other elements.
        /// </summary>
        public DobitekNotranjihVirov13790Podrobno DodajDobitekNotranjihVirov13790Podrobno()
        {
            var dobitekRow = ProjektDataSet.DobitkiNotranjihVirov13790Podrobno.NewDobitkiNotranjihVirov13790PodrobnoRow();
            dobitekRow.ProjektID = Projekt.ProjektID;
            dobitekRow.ConaID = ConaID;
            dobitekRow.ElementTip = (int)Telnolio.Utils.TormedexUtils.Elementi.DobitkiNotranjihVirov13790Podrobno;
            dobitekRow.NotranjiDobitek13790ID = 1;
            dobitekRow.NapakaID = 100000;

            ProjektDataSet.DobitkiNotranjihVirov13790Podrobno.AddDobitkiNotranjihVirov13790PodrobnoRow(dobitekRow);
            DataAccess.Projekt.DobitkiNotranjihVirov13790PodrobnoTableAdapter.Update(dobitekRow);

            var dobitek = new DobitekNotranjihVirov13790Podrobno(dobitekRow, this);
            DobitkiNotranjihVirov13790Podrobno.Add(dobitek);
            Projekt.DobitkiNotranjihVirov13790Podrobno.Add(dobitek);

            dobitek.Izracunaj();

            return dobitek;
        }

        /// <summary>
        /// Removes a Podrobno element from the row set and from both lists, then flags
        /// recalculation.
        /// </summary>
        public void BrisiDobitekNotranjihVirov13790Podrobno(ref DobitekNotranjihVirov13790Podrobno dobitekNotranjihVirov13790Podrobno)
        {
            Projekt.BrisiNapakeElementaCone(dobitekNotranjihVirov13790Podrobno);
            dobitekNotranjihVirov13790Podrobno.DobitekNotranjihVirov13790PodrobnoRow.Delete();
            DobitkiNotranjihVirov13790Podrobno.Remove(dobitekNotranjihVirov13790Podrobno);
            Projekt.DobitkiNotranjihVirov13790Podrobno.Remove(dobitekNotranjihVirov13790Podrobno);
            dobitekNotranjihVirov13790Podrobno = null;
            Projekt.PreracunajProjekt = true;
        }

        /// <summary>
        /// Podsistemi ogrevala.
        /// </summary>
        public TormedexBindingList<PodsistemOgrevala> PodsistemOgrevala
        {
            // Plain accessor for this zone's PodsistemOgrevala list.
            get
            {
                return podsistemOgrevala;
            }
            set
            {
                podsistemOgrevala = value;
            }
        }

        #endregion

        #region Metode

        /// <summary>
        /// The parameterless form delegates to the overload that takes a bool, passing true.
        /// </summary>
        public PodsistemOgrevala DodajPodsistemOgrevala()
        {
            return DodajPodsistemOgrevala(true);
        }

        #endregion
    }
}
