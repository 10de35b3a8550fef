/*
 * Keeps a zone's monthly result rows in step with the project and passes three bookkeeping steps
 * down to every child collection of the zone. PripraviMesecneRezultate deletes the zone's existing
 * monthly rows and saves that deletion. It then builds one new row per project monthly info entry,
 * saves those rows, and asks five child kinds to rebuild their own monthly results. ReloadID
 * copies keys from the zone's data row and the project into the cached conaID and projektID
 * fields. UpdateLinks writes the referenced energy carriers' IDs into the link fields, using -1
 * when there is none. InitUsedObjects works the other way, turning the stored IDs back into
 * objects and registering this zone with each carrier it uses.
 */
using System;
using Telnolio.DataSets;
using Telnolio.DataSets.ProjektDataSetTableAdapters;
using ElveRen;

namespace Telnolio.ProjektObjects
{
    public partial class Cona
    {
        #region Public methods
        /// <summary>
        /// Rebuilds the zone's monthly results from scratch. Old rows are removed through the
        /// wrapper list, not the table, so only this zone's rows are deleted; the list is cleared
        /// only after the deletion has been sent.
        /// </summary>
        public void PripraviMesecneRezultate()
        {

            // odstrani obstoje
            foreach (MesecniRezultatCone mrc in MesecniRezultati)
            {
                // Delete marks a saved row as deleted, or drops a row that was never saved. A
                // saved row is removed from the database only by the following Update.
                mrc.MesecniRezultatConeRow.Delete();
            }
            // Update is given the whole MesecniRezultatiCone table, so any other pending changes
            // in it, including other zones' rows, are sent together with these deletions.
            DataAccess.Projekt.MesecniRezultatiConeTableAdapter.Update(ProjektDataSet.MesecniRezultatiCone);

            // The list is emptied here so that it never holds wrappers whose rows were deleted
            // above.
            MesecniRezultati.Clear();

            // One row is created per project monthly info entry. For example, 12 entries give 12
            // rows, each keyed by that entry's RezultatID and MesecID.
            foreach (MesecniRezultatInfo mri in Projekt.MesecniRezultatiInfo)
            {
                // NewMesecniRezultatiConeRow only creates a detached row with the table's schema.
                // The row becomes part of the table at AddMesecniRezultatiConeRow.
                ProjektDataSet.MesecniRezultatiConeRow mrcr = ProjektDataSet.MesecniRezultatiCone.NewMesecniRezultatiConeRow();
                // These two keys tie the new row to this zone and its project; the remaining
                // fields are copied from the project's monthly info entry.
                mrcr.ProjektID = ProjektID;
                mrcr.ConaID = ConaID;
                mrcr.RezultatID = mri.RezultatID;
                mrcr.MesecID = mri.MesecID;
                mrcr.Dni = mri.Dni;
                mrcr.DniOgrevanja = mri.DniOgrevanja;
                // The project-level ZacetekOgrevanja and KonecOgrevanja are stored under the zone
                // row's longer column names.
                mrcr.ZacetekOgrevanjaVMesecu = mri.ZacetekOgrevanja;
                mrcr.KonecOgrevanjaVMesecu = mri.KonecOgrevanja;
                ProjektDataSet.MesecniRezultatiCone.AddMesecniRezultatiConeRow(mrcr);
                // Each wrapper pairs the new row with this zone as its owner, so the list and the
                // table now hold matching entries.
                MesecniRezultati.Add(new MesecniRezultatCone(mrcr, this));
            }

            // This second Update sends the inserted rows to the database before the children
            // rebuild their own monthly results.
            DataAccess.Projekt.MesecniRezultatiConeTableAdapter.Update(ProjektDataSet.MesecniRezultatiCone);

            // Only heating subsystems, HVAC systems, cooling energy and both lighting methods
            // rebuild monthly results here. Envelope, thermal bridge, ground, basement,
            // ventilation and internal gain objects are not called.
            foreach (ConaObjects.PodsistemOgrevala psogrevala in PodsistemOgrevala)
                psogrevala.PripraviMesecneRezultate();

            foreach (ConaObjects.HVACSistem hvacs in HVACSistemi)
                hvacs.PripraviMesecneRezultate();

            foreach (ConaObjects.DovedenaEnergijaZaHlajenje dez in DovedenaEnergijaZaHlajenje)
                dez.PripraviMesecneRezultate();

            foreach (ConaObjects.RazsvetljavaMetodaA rma in RazsvetljavaMetodaA)
                rma.PripraviMesecneRezultate();

            foreach (ConaObjects.RazsvetljavaMetodaB rmb in RazsvetljaveMetodaB)
                rmb.PripraviMesecneRezultate();

        }

        /// <summary>
        /// Refreshes the cached zone and project keys from the current data row and project object,
        /// then asks the monthly results and every child collection to refresh theirs. This matters
        /// when a row's key changes, for example when a key is assigned on saving.
        /// </summary>
        public void ReloadID()
        {
            // Both cached keys are set before any child is visited.
            conaID = ConaRow.ConaID;
            projektID = Projekt.ProjektID;
            // Monthly results come first; the remaining collections follow in the same order as in
            // UpdateLinks and InitUsedObjects.
            foreach (MesecniRezultatCone mrc in MesecniRezultati)
                mrc.ReloadID();

            foreach (ConaObjects.OvojStavbe ov in OvojiStavbe)
            {
                ov.ReloadID();
            }

            foreach (ConaObjects.LinijskiToplotniMost lin in LinijskiToplotniMostovi)
            {
                lin.ReloadID();
            }

            foreach (ConaObjects.TockovniToplotniMost tck in TockovniToplotniMostovi)
            {
                tck.ReloadID();
            }

            foreach (ConaObjects.TlaNaTerenu tnt in TlaNaTerenu)
            {
                tnt.ReloadID();
            }

            foreach (ConaObjects.TlaDvignjenaNadTeren tdt in TlaDvignjenaNadTeren)
            {
                tdt.ReloadID();
            }

            foreach (ConaObjects.OgrevanaKlet ogk in OgrevaneKleti)
            {
                ogk.ReloadID();
            }

            foreach (ConaObjects.NeogrevanaKlet nok in NeogrevaneKleti)
            {
                nok.ReloadID();
            }


            foreach (ConaObjects.KapacitivnostNotranjihZidov knz in KapacitivnostiNotranjihZidov)
            {
                knz.ReloadID();
            }

            foreach (ConaObjects.PrezracevalneIzgubeMetodaA zgubeA in PrezracevalneIzgubeMetodaA)
            {
                zgubeA.ReloadID();
            }

            foreach (ConaObjects.PrezracevalneIzgubeMetodaB zgubeB in PrezracevalneIzgubeMetodaB)
            {
                zgubeB.ReloadID();
            }

            foreach (ConaObjects.DobitekNotranjihVirovMetodaA dobA in DobitkiNotranjihVirovMetodaA)
            {
                dobA.ReloadID();
            }

            foreach (ConaObjects.DobitekNotranjihVirovMetodaB dobB in DobitkiNotranjihVirovMetodaB)
            {
                dobB.ReloadID();
            }

            foreach (ConaObjects.DobitekNotranjihVirov13790Tokovi dob13790tok in DobitkiNotranjihVirov13790Tokovi)
            {
                dob13790tok.ReloadID();
            }

            foreach (ConaObjects.DobitekNotranjihVirov13790Podrobno dob13790pod in DobitkiNotranjihVirov13790Podrobno)
            {
                dob13790pod.ReloadID();
            }

            foreach (ConaObjects.PodsistemOgrevala pso in PodsistemOgrevala)
            {
                pso.ReloadID();
            }

            foreach (ConaObjects.HVACSistem hvs in HVACSistemi)
            {
                hvs.ReloadID();
            }

            foreach (ConaObjects.DovedenaEnergijaZaHlajenje dez in DovedenaEnergijaZaHlajenje)
            {
                dez.ReloadID();
            }

            foreach (ConaObjects.RazsvetljavaMetodaA rmA in RazsvetljavaMetodaA)
            {
                rmA.ReloadID();
            }

            foreach (ConaObjects.RazsvetljavaMetodaB rmB in RazsvetljaveMetodaB)
            {
                rmB.ReloadID();
            }
        }

        /// <summary>
        /// Writes each referenced object's ID into the matching stored link field, which is the
        /// opposite direction to InitUsedObjects. A heating carrier whose EnergentProjektaID is 5
        /// stores 5; a missing carrier stores -1.
        /// </summary>
        public void UpdateLinks()
        {
            if (EnergentZaOgrevanje != null)
            {
                // The stored ID is copied from the carrier object, so it follows any change made
                // to the carrier's ID.
                EnergentZaOgrevanjeEnergentProjektaID = EnergentZaOgrevanje.EnergentProjektaID;
            }
            else
            {
                // -1 records that there is no carrier. InitUsedObjects passes this value back to
                // DobiEnergentProjekta on the next load.
                EnergentZaOgrevanjeEnergentProjektaID = -1;
            }

            if (EnergentZaHlajenje != null)
            {
                EnergentZaHlajenjeEnergentProjektaID = EnergentZaHlajenje.EnergentProjektaID;
            }
            else
            {
                EnergentZaHlajenjeEnergentProjektaID = -1;
            }
            // After the zone's own links are set, the same cascade as ReloadID runs: monthly
            // results first, then every child collection.
            foreach (MesecniRezultatCone mrc in MesecniRezultati)
                mrc.UpdateLinks();

            foreach (ConaObjects.OvojStavbe ov in OvojiStavbe)
            {
                ov.UpdateLinks();
            }

            foreach (ConaObjects.LinijskiToplotniMost lin in LinijskiToplotniMostovi)
            {
                lin.UpdateLinks();
            }

            foreach (ConaObjects.TockovniToplotniMost tck in TockovniToplotniMostovi)
            {
                tck.UpdateLinks();
            }

            foreach (ConaObjects.TlaNaTerenu tnt in TlaNaTerenu)
            {
                tnt.UpdateLinks();
            }

            foreach (ConaObjects.TlaDvignjenaNadTeren tdt in TlaDvignjenaNadTeren)
            {
                tdt.UpdateLinks();
            }

            foreach (ConaObjects.OgrevanaKlet ogk in OgrevaneKleti)
            {
                ogk.UpdateLinks();
            }

            foreach (ConaObjects.NeogrevanaKlet nok in NeogrevaneKleti)
            {
                nok.UpdateLinks();
            }


            foreach (ConaObjects.KapacitivnostNotranjihZidov knz in KapacitivnostiNotranjihZidov)
            {
                knz.UpdateLinks();
            }

            foreach (ConaObjects.PrezracevalneIzgubeMetodaA zgubeA in PrezracevalneIzgubeMetodaA)
            {
                zgubeA.UpdateLinks();
            }

            foreach (ConaObjects.PrezracevalneIzgubeMetodaB zgubeB in PrezracevalneIzgubeMetodaB)
            {
                zgubeB.UpdateLinks();
            }

            foreach (ConaObjects.DobitekNotranjihVirovMetodaA dobA in DobitkiNotranjihVirovMetodaA)
            {
                dobA.UpdateLinks();
            }

            foreach (ConaObjects.DobitekNotranjihVirovMetodaB dobB in DobitkiNotranjihVirovMetodaB)
            {
                dobB.UpdateLinks();
            }

            foreach (ConaObjects.DobitekNotranjihVirov13790Tokovi dob13790tok in DobitkiNotranjihVirov13790Tokovi)
            {
                dob13790tok.UpdateLinks();
            }

            foreach (ConaObjects.DobitekNotranjihVirov13790Podrobno dob13790pod in DobitkiNotranjihVirov13790Podrobno)
            {
                dob13790pod.UpdateLinks();
            }

            foreach (ConaObjects.PodsistemOgrevala pso in PodsistemOgrevala)
            {
                pso.UpdateLinks();
            }

            foreach (ConaObjects.HVACSistem hvs in HVACSistemi)
            {
                hvs.UpdateLinks();
            }

            foreach (ConaObjects.DovedenaEnergijaZaHlajenje dez in DovedenaEnergijaZaHlajenje)
            {
                dez.UpdateLinks();
            }


            foreach (ConaObjects.RazsvetljavaMetodaA rmA in RazsvetljavaMetodaA)
            {
                rmA.UpdateLinks();
            }

            foreach (ConaObjects.RazsvetljavaMetodaB rmB in RazsvetljaveMetodaB)
            {
                rmB.UpdateLinks();
            }
        }

        /// <summary>
        /// Turns the stored carrier IDs back into objects and registers this zone in each carrier's
        /// UporabljenVConah list, then lets every child resolve its own references. The Contains
        /// checks mean that calling this again does not add the zone twice.
        /// </summary>
        public void InitUsedObjects()
        {
            // The backing field is assigned directly, and the property is read afterwards. The
            // null check covers a lookup that yields no carrier.
            energentZaOgrevanje = Projekt.DobiEnergentProjekta(EnergentZaOgrevanjeEnergentProjektaID);
            // The zone is added only if it is absent, so each carrier lists a given zone at most
            // once.
            if (EnergentZaOgrevanje != null && !EnergentZaOgrevanje.UporabljenVConah.Contains(this))
                EnergentZaOgrevanje.UporabljenVConah.Add(this);

            energentZaHlajenje = Projekt.DobiEnergentProjekta(EnergentZaHlajenjeEnergentProjektaID);
            if (EnergentZaHlajenje != null && !EnergentZaHlajenje.UporabljenVConah.Contains(this))
                EnergentZaHlajenje.UporabljenVConah.Add(this);

            // Unlike ReloadID and UpdateLinks, this cascade does not visit MesecniRezultati; it
            // starts with the envelope objects.
            foreach (ConaObjects.OvojStavbe ov in OvojiStavbe)
            {
                ov.InitUsedObjects();
            }

            foreach (ConaObjects.LinijskiToplotniMost lin in LinijskiToplotniMostovi)
            {
                lin.InitUsedObjects();
            }

            foreach (ConaObjects.TockovniToplotniMost tck in TockovniToplotniMostovi)
            {
                tck.InitUsedObjects();
            }

            foreach (ConaObjects.TlaNaTerenu tnt in TlaNaTerenu)
            {
                tnt.InitUsedObjects();
            }

            foreach (ConaObjects.TlaDvignjenaNadTeren tdt in TlaDvignjenaNadTeren)
            {
                tdt.InitUsedObjects();
            }

            foreach (ConaObjects.OgrevanaKlet ogk in OgrevaneKleti)
            {
                ogk.InitUsedObjects();
            }

            foreach (ConaObjects.NeogrevanaKlet nok in NeogrevaneKleti)
            {
                nok.InitUsedObjects();
            }
            

            foreach (ConaObjects.KapacitivnostNotranjihZidov knz in KapacitivnostiNotranjihZidov)
            {
                knz.InitUsedObjects();
            }

            foreach (ConaObjects.PrezracevalneIzgubeMetodaA zgubeA in PrezracevalneIzgubeMetodaA)
            {
                zgubeA.InitUsedObjects();
            }

            foreach (ConaObjects.PrezracevalneIzgubeMetodaB zgubeB in PrezracevalneIzgubeMetodaB)
            {
                zgubeB.InitUsedObjects();
            }

            foreach (ConaObjects.DobitekNotranjihVirovMetodaA dobA in DobitkiNotranjihVirovMetodaA)
            {
                dobA.InitUsedObjects();
            }

            foreach (ConaObjects.DobitekNotranjihVirovMetodaB dobB in DobitkiNotranjihVirovMetodaB)
            {
                dobB.InitUsedObjects();
            }

            foreach (ConaObjects.DobitekNotranjihVirov13790Tokovi dob13790tok in DobitkiNotranjihVirov13790Tokovi)
            {
                dob13790tok.InitUsedObjects();
            }

            foreach (ConaObjects.DobitekNotranjihVirov13790Podrobno dob13790pod in DobitkiNotranjihVirov13790Podrobno)
            {
                dob13790pod.InitUsedObjects();
            }

            foreach (ConaObjects.PodsistemOgrevala pso in PodsistemOgrevala)
            {
                pso.InitUsedObjects();
            }

            foreach (ConaObjects.HVACSistem hvs in HVACSistemi)
            {
                hvs.InitUsedObjects();
            }

            foreach (ConaObjects.DovedenaEnergijaZaHlajenje dez in DovedenaEnergijaZaHlajenje)
            {
                dez.InitUsedObjects();
            }


            foreach (ConaObjects.RazsvetljavaMetodaA rmA in RazsvetljavaMetodaA)
            {
                rmA.InitUsedObjects();
            }

            foreach (ConaObjects.RazsvetljavaMetodaB rmB in RazsvetljaveMetodaB)
            {
                rmB.InitUsedObjects();
            }
        }
        #endregion

        /// <summary>
        /// The zone appears as its SkupenOpis wherever it is turned into text, for example in list
        /// controls that display items through ToString.
        /// </summary>
        public override string ToString()
        {
            return SkupenOpis;
        }
    }
}
