/*
 * Computes and stores the heat figures of a supply element that serves heating distribution
 * subsystems and hot water preparation in a project. Its settings live in private fields, which
 * InternalLoadFromRow and InternalSaveToRow copy to and from a typed dataset row, and which
 * InternalExportToXML and InternalImportFromXML copy to and from XML. The public LoadFromRow,
 * SaveToRow, ExportToXML, ImportFromXML and ReloadID extend each of these steps to the
 * monthly-result and heat-share children. InitUsedObjects turns the stored zone ID into a zone
 * object and registers this element with it, and UpdateLinks writes the ID back. Izracunaj first
 * checks the zone, the shares and the hot water system. It then fills each month from the
 * remaining demand the project assigns to this element plus a temperature-driven loss term, and
 * sums yearly totals that ExportREIToXML writes out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Telnolio.DataSets;
using Telnolio.ProjektObjects.ConaObjects;
using Telnolio.Utils;
using ElveRen;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Project element with a priority from its base class. Besides that priority it keeps
    /// PrioritetaZaSZPTV, a second ordering value taken from the project when absent. All persisted
    /// values live in the private fields declared near the end of the class and are copied to and
    /// from daljinskoOgrevanjeRow.
    /// </summary>
    public class DaljinskoOgrevanje : ElementProjektaSPrioriteto
    {
        #region Constants

        #endregion
        #region Data members

        /// <summary>
        /// Typed dataset row this element reads from and writes to. InternalLoadFromRow and
        /// InternalSaveToRow copy the fields across, and ReloadID rereads ElementID from it.
        /// </summary>
        private ProjektDataSet.DaljinskoOgrevanjeRow daljinskoOgrevanjeRow;
        /// <summary>
        /// Monthly results, one per entry of Projekt.MesecniRezultatiInfo once
        /// PripraviMesecneRezultate has run. Izracunaj indexes this list, the zone's
        /// MesecniRezultati and the heating system's MesecniRezultati with the same index i, so the
        /// other two must hold at least as many entries as this one.
        /// </summary>
        private TormedexBindingList<DaljinskoOgrevanjeMesecniRezultat> mesecniRezultati;
        /// <summary>
        /// Installation zone resolved from conaNamestitveConaID by InitUsedObjects or by the
        /// ConaNamestitveConaID setter. It stays null until one of them runs, or when DobiCono
        /// returns null for the ID.
        /// </summary>
        private Cona conaNamestitve;
        /// <summary>
        /// Heat shares this element feeds into heating distribution subsystems. Entries added
        /// through DodajVnesenoToploto are also placed in the project-wide list, and
        /// BrisiVnesenoToploto removes them from both lists.
        /// </summary>
        private TormedexBindingList<VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval> vnesenaToplotaVRazvodneSisteme;

        /// <summary>
        /// Backing field of Qp. Unlike most fields, it is copied neither to the row nor to XML.
        /// </summary>
        private double qp;

        #endregion

        #region Public properties

        /// <summary>
        /// Replacing the row does not reload the fields. They keep the old values until LoadFromRow
        /// runs.
        /// </summary>
        public ProjektDataSet.DaljinskoOgrevanjeRow DaljinskoOgrevanjeRow
        {
            get { return daljinskoOgrevanjeRow; }
            set { daljinskoOgrevanjeRow = value; }
        }
        public TormedexBindingList<DaljinskoOgrevanjeMesecniRezultat> MesecniRezultati
        {
            get { return mesecniRezultati; }
            set { mesecniRezultati = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The child lists are created before LoadFromRow because LoadFromRow appends the monthly
        /// results and heat shares read from the row's related rows. The zone stays null here and
        /// is resolved later by InitUsedObjects.
        /// </summary>
        public DaljinskoOgrevanje(ProjektDataSet.DaljinskoOgrevanjeRow daljinskoOgrevanjeRow, Projekt projekt)
            : base(projekt)
        {
            modified = true;
            this.daljinskoOgrevanjeRow = daljinskoOgrevanjeRow;
            mesecniRezultati = new TormedexBindingList<DaljinskoOgrevanjeMesecniRezultat>();
            vnesenaToplotaVRazvodneSisteme = new TormedexBindingList<VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval>();

            conaNamestitve = null;
            LoadFromRow();
        }

        #region AbstractElementprojekta Implementation

        /// <summary>
        /// Loads this element through the base class, then builds one child object per related
        /// monthly-results row and one per related heat-share row. Children are appended without
        /// clearing the lists first. modified is left true after the load, the reverse of what
        /// SaveToRow does.
        /// </summary>
        public override void LoadFromRow()
        {
            base.LoadFromRow();
            modified = true;

            // Mesecni rezultati
            foreach (ProjektDataSet.DaljinskoOgrevanjeMesecniRezultatiRow row in DaljinskoOgrevanjeRow.GetDaljinskoOgrevanjeMesecniRezultatiRows())
            {
                MesecniRezultati.Add(new DaljinskoOgrevanjeMesecniRezultat(row, this));
            }
            foreach (ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow row in DaljinskoOgrevanjeRow.GetVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRows())
            {
                VnesenaToplotaVRazvodneSisteme.Add(new VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval(row, this));
            }
        }
        /// <summary>
        /// Saves this element through the base class and clears modified, then saves every monthly
        /// result and every heat share into their own rows.
        /// </summary>
        public override void SaveToRow()
        {
            base.SaveToRow();
            modified = false;

            foreach (DaljinskoOgrevanjeMesecniRezultat mesecniRezultat in MesecniRezultati)
            {
                mesecniRezultat.SaveToRow();
            }
            foreach (VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval x in VnesenaToplotaVRazvodneSisteme)
            {
                x.SaveToRow();
            }
        }
        /// <summary>
        /// LastChild is read right after the base export, so it is taken to be the
        /// DaljinskoOgrevanje node that InternalExportToXML appends as its final step. The children
        /// are nested under it in two wrapper elements, which are written even when the lists are
        /// empty.
        /// </summary>
        public override void ExportToXML(XmlElement parentElement)
        {
            base.ExportToXML(parentElement);
            XmlNode daljinskoOgrevanjeNode = parentElement.LastChild;

            XmlElement mesecniRezultatiElement = parentElement.OwnerDocument.CreateElement("MesecniRezultati");
            daljinskoOgrevanjeNode.AppendChild(mesecniRezultatiElement);
            foreach (DaljinskoOgrevanjeMesecniRezultat mr in MesecniRezultati)
            {
                mr.ExportToXML(mesecniRezultatiElement);
            }

            XmlElement vnesenaToplotaElement = parentElement.OwnerDocument.CreateElement("VnesenaToplotaVRazvodneSisteme");
            daljinskoOgrevanjeNode.AppendChild(vnesenaToplotaElement);

            foreach (VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval vt in VnesenaToplotaVRazvodneSisteme)
            {
                vt.ExportToXML(vnesenaToplotaElement);
            }
        }
        /// <summary>
        /// Reads this element's own values, then recreates each heat share found under the
        /// VnesenaToplotaVRazvodneSisteme path. InitUsedObjects runs last, so the zone ID
        /// translated during the import is turned into a zone object. The method returns true on
        /// every path that does not throw.
        /// </summary>
        public override bool ImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            InternalImportFromXML(element, importHelper);

            foreach (XmlNode npnode in element.SelectNodes("VnesenaToplotaVRazvodneSisteme/VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgreval"))
            {
                // DodajVnesenoToploto first creates the share with defaults and recalculates the
                // element. Only afterwards are the share's values overwritten from the XML node.
                VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval novaVnesenaToplota = DodajVnesenoToploto();
                novaVnesenaToplota.ImportFromXML((XmlElement)npnode, importHelper);
            }
            InitUsedObjects();
            return true;
        }

        #region DataAccess

        /// <summary>
        /// Rebuilds the monthly results from the project's month list. The old rows are deleted and
        /// the deletion is sent to the database before the list is cleared, because the list cannot
        /// be cleared inside the foreach that walks it. Each new row copies the month's
        /// identifiers, day counts and heating start and end. A second Update then stores the
        /// inserts in one batch.
        /// </summary>
        public void PripraviMesecneRezultate()
        {
            // Brisanje starih rezultatov
            foreach (DaljinskoOgrevanjeMesecniRezultat oldMR in MesecniRezultati)
            {
                // A row not yet stored is removed by Delete at once. A stored row is only marked,
                // and it leaves the table when the Update below succeeds.
                oldMR.DaljinskoOgrevanjeMesecniRezultatRow.Delete();
            }
            DataAccess.Projekt.DaljinskoOgrevanjeMesecniRezultatiTableAdapter.Update(ProjektDataSet.DaljinskoOgrevanjeMesecniRezultati);
            MesecniRezultati.Clear();

            // One row and one wrapper are created per month info, so MesecniRezultati follows the
            // order of Projekt.MesecniRezultatiInfo.
            foreach (MesecniRezultatInfo rezInfo in Projekt.MesecniRezultatiInfo)
            {
                ProjektDataSet.DaljinskoOgrevanjeMesecniRezultatiRow row = ProjektDataSet.DaljinskoOgrevanjeMesecniRezultati.NewDaljinskoOgrevanjeMesecniRezultatiRow();
                row.ProjektID = ProjektID;
                row.ElementID = ElementID;
                row.RezultatID = rezInfo.RezultatID;
                row.MesecID = rezInfo.MesecID;
                row.Dni = rezInfo.Dni;
                row.DniOgrevanja = rezInfo.DniOgrevanja;
                row.ZacetekOgrevanjaVMesecu = rezInfo.ZacetekOgrevanja;
                row.KonecOgrevanjaVMesecu = rezInfo.KonecOgrevanja;

                ProjektDataSet.DaljinskoOgrevanjeMesecniRezultati.AddDaljinskoOgrevanjeMesecniRezultatiRow(row);
                MesecniRezultati.Add(new DaljinskoOgrevanjeMesecniRezultat(row, this));
            }
            DataAccess.Projekt.DaljinskoOgrevanjeMesecniRezultatiTableAdapter.Update(ProjektDataSet.DaljinskoOgrevanjeMesecniRezultati);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Call after the row has been stored and its ID may have changed. elementID is taken from
        /// the row and projektID from the project, then every monthly result and heat share
        /// refreshes its own IDs.
        /// </summary>
        public override void ReloadID()
        {
            elementID = DaljinskoOgrevanjeRow.ElementID;
            projektID = Projekt.ProjektID;
            foreach (DaljinskoOgrevanjeMesecniRezultat mr in mesecniRezultati)
            {
                mr.ReloadID();
            }
            foreach (VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval x in VnesenaToplotaVRazvodneSisteme)
            {
                x.ReloadID();
            }
        }

        /// <summary>
        /// Writes the resolved zone's ID straight into the field, bypassing the
        /// ConaNamestitveConaID setter, so Modified and the zone's UporabljenaV list are left
        /// untouched. The value -1 stands for no zone and is saved as a database null.
        /// </summary>
        public override void UpdateLinks()
        {
            if (ConaNamestitve != null)
                conaNamestitveConaID = ConaNamestitve.ConaID;
            else
                conaNamestitveConaID = -1;
        }

        /// <summary>
        /// Turns the stored zone ID into a zone object and registers this element in that zone's
        /// UporabljenaV list, then lets each heat share resolve its own links. When DobiCono
        /// returns null, nothing is registered and Izracunaj later stops with error 2413.
        /// </summary>
        public override void InitUsedObjects()
        {
            base.InitUsedObjects();
            conaNamestitve = Projekt.DobiCono(ConaNamestitveConaID);
            if (ConaNamestitve != null)
            {
                ConaNamestitve.UporabljenaV.Add(this);
            }

            foreach (VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval X in VnesenaToplotaVRazvodneSisteme)
                X.InitUsedObjects();
        }
        /// <summary>
        /// The getter joins code and description with a dash: SifraElementa "DO1" and OpisElementa
        /// "Postaja" give "DO1 - Postaja". Assignments go to the base setter and do not change what
        /// this getter returns.
        /// </summary>
        public override string SkupenOpis
        {
            get
            {
                return SifraElementa + " - " + OpisElementa;
            }
            set
            {
                base.SkupenOpis = value;
            }
        }
        public Cona ConaNamestitve
        {
            get { return conaNamestitve; }
        }
        /// <summary>
        /// Casts the stored integer straight to the enum. An ID matching none of Kombiniran,
        /// ZaOgrevanje and ZaPripravoTopleVode skips both the heating and the hot water part of
        /// Izracunaj, so QfDO stays 0.
        /// </summary>
        public Telnolio.Utils.TormedexUtils.TipiDaljinskegaOgrevanja TipDaljinskegaOgrevanja
        {
            get { return (Telnolio.Utils.TormedexUtils.TipiDaljinskegaOgrevanja)TipDaljinskegaOgrevanjaID; }
        }

        public TormedexBindingList<VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval> VnesenaToplotaVRazvodneSisteme
        {
            get { return vnesenaToplotaVRazvodneSisteme; }
            set { vnesenaToplotaVRazvodneSisteme = value; }
        }
        #endregion

        #region Methods

        #region Data

        /// <summary>
        /// Creates a new heat-share row and wraps it. The share starts at 100 and names this
        /// element as its generator. It is tied to the project's first distribution subsystem when
        /// one exists; otherwise that ID is left unset.
        /// </summary>
        public VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval DodajVnesenoToploto()
        {
            ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow newVT = ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.NewVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow();
            newVT.Delez = 100;
            newVT.GeneratorToploteElementID = this.ElementID;
            newVT.ProjektID = Projekt.ProjektID;
            newVT.NapakaID = 0;
            if (Projekt.PodsistemiRazvodOgrevalnegaSistema.Count > 0)
                newVT.RazvodOgrevalnegaSistemaID = Projekt.PodsistemiRazvodOgrevalnegaSistema[0].ElementID;
            ProjektDataSet.VnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgreval.AddVnesenaToplotaGeneratorjevToploteVRazvodneSistemeOgrevalRow(newVT);
            // The wrapper joins both this element's list and the project-wide list. It resolves
            // its links before Izracunaj so that the recalculation sees the chosen subsystem.
            VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval vt = new VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval(newVT, this);
            VnesenaToplotaVRazvodneSisteme.Add(vt);
            Projekt.VnesenaToplotaDaljinskaOgrevanjaVRazvodniSistemOgreval.Add(vt);
            vt.InitUsedObjects();
            Izracunaj();
            return vt;
        }
        /// <summary>
        /// Detaches the share everywhere it is referenced: from the subsystem's VnesenaToplota
        /// list, from its row, from this element's list and from the project's list. The ref
        /// parameter sets the caller's variable to null, and the element is then recalculated
        /// without the share.
        /// </summary>
        public void BrisiVnesenoToploto(ref VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval vnesenaToplota)
        {
            if (vnesenaToplota.PodsistemRazvodOgrevalnegaSistema != null)
                vnesenaToplota.PodsistemRazvodOgrevalnegaSistema.VnesenaToplota.Remove(vnesenaToplota);
            vnesenaToplota.VnesenaToplotaGeneratorjaToploteVRazvodniSistemOgrevalRow.Delete();
            VnesenaToplotaVRazvodneSisteme.Remove(vnesenaToplota);
            Projekt.VnesenaToplotaDaljinskaOgrevanjaVRazvodniSistemOgreval.Remove(vnesenaToplota);
            vnesenaToplota = null;
            Izracunaj();
        }
        /// <summary>
        /// True when at least one heat share exists. Izracunaj requires this for the ZaOgrevanje
        /// and Kombiniran types.
        /// </summary>
        public bool VnesenaToplotaVRazvodneSistemePrisotna
        {
            get
            {
                return VnesenaToplotaVRazvodneSisteme.Count > 0;
            }
        }
        #endregion

        #region Izracuni

        /// <summary>
        /// Recomputes all monthly and yearly values. It returns false, with NapakaID set and
        /// registered with the project, when a check fails: 2413 means no installation zone; 2407
        /// means no heat share for a heating type; 2409 or 2411 means a share has no subsystem or
        /// its subsystem has an error; 2412 means no hot water system for a hot water type. Success
        /// sets NapakaID to 0.
        /// </summary>
        public override bool Izracunaj()
        {
            try
            {
                // The project is flagged for recalculation and this element's earlier errors are
                // cleared first, so a failed run shows only the error found this time.
                Projekt.PreracunajProjekt = true;
                Projekt.BrisiNapakeElementaProjekta(this);
                if (ConaNamestitve == null)
                {
                    NapakaID = 2413;
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }

                // Intermediate code during the computation. The catch block does not change it, so
                // a run that throws leaves NapakaID at 100000.
                NapakaID = 100000;

                // Bazni podatki za izračun
                SifrantiDataSet.RazrediIzolacijeToplotnePodpostajeDORow razredIzolacijeToplotnePodpostajeDORow = SifrantiDataSet.RazrediIzolacijeToplotnePodpostajeDO.FindByRazredIzolacijeToplotnePodpostajeDOID(this.RazredIzolacijeToplotnePodpostajeDOID);
                // HDS = BDS · QPikaDO^1.3, taken from the insulation class row. With BDS 0.5 and
                // QPikaDO 100, 100^1.3 ≈ 398.1 and HDS ≈ 199.05. The result overwrites the stored
                // HDS through its setter. A class ID missing from the table gives a null row, and
                // the access throws into the catch.
                HDS = razredIzolacijeToplotnePodpostajeDORow.BDS*System.Math.Pow(QPikaDO, 1.3);

                // Reads one conversion factor from SplosniEnergenti. Unless exactly one row
                // matches the filter, faktorVE stays 1 and every Qp equals its QfDO.
                DataRow[] spRows = SifrantiDataSet.SplosniEnergenti.Select("OriginalID = 5");
                double faktorVE = 1;
                if (spRows.Length == 1)
                    faktorVE = ((SifrantiDataSet.SplosniEnergentiRow)spRows[0]).FaktorPretvorbe;


                // Substation kind row that supplies DDS and ThetaPDS for the temperature mixes in
                // the month loop.
                SifrantiDataSet.VrsteToplotnePodpostajeDORow vrstaToplotnePodpostajeDORow = SifrantiDataSet.VrsteToplotnePodpostajeDO.FindByVrstaToplotnePodpostajeDOID(VrstaToplotnePodpostajeDOID);


                // The totals are cleared before the checks. A run that stops at one of the checks
                // below therefore reports zero totals, while the monthly results keep their
                // previous values.
                QhDOl = 0;
                QwDOl = 0;
                QDOl = 0;
                Qp = 0;
                QfDO = 0;
                QfDOh = 0;
                QfDOw = 0;
                QfDOl = 0;
                Qhoutg = 0;
                Qwoutg = 0;

                if (TipDaljinskegaOgrevanja == TormedexUtils.TipiDaljinskegaOgrevanja.Kombiniran || TipDaljinskegaOgrevanja == TormedexUtils.TipiDaljinskegaOgrevanja.ZaOgrevanje)
                {
                    // Heating and combined types need at least one heat share.
                    if (VnesenaToplotaVRazvodneSisteme.Count == 0)
                    {
                        NapakaID = 2407;
                        Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                        return false;
                    }
                }
                // Every share must have a resolved subsystem without errors. The loop stops at the
                // first failing share and marks both that share (2408 or 2410) and the element
                // (2409 or 2411). Shares after it keep their previous NapakaID.
                foreach (VnesenaToplotaDaljinskegaOgrevanjaVRazvodniSistemOgreval vt in VnesenaToplotaVRazvodneSisteme)
                {
                    if (vt.PodsistemRazvodOgrevalnegaSistema == null)
                    {
                        vt.NapakaID = 2408;
                        NapakaID = 2409;
                        Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                        return false;
                    }
                    else if (vt.PodsistemRazvodOgrevalnegaSistema.NapakaID != 0)
                    {
                        vt.NapakaID = 2410;
                        NapakaID = 2411;
                        Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                        return false;
                    }
                    else
                    {
                        vt.NapakaID = 0;
                    }
                }


                // The first hot water system counts only when the project reports one as selected.
                // Hot water and combined types fail with 2412 without it. szptv is used only for
                // this check.
                SistemZaPripravoTopleVode szptv = null;
                if (Projekt.SistemZaPripravoTopleVodeIzbran)
                    szptv = Projekt.SistemZaPripravoTopleVode[0];
                if (TipDaljinskegaOgrevanja == TormedexUtils.TipiDaljinskegaOgrevanja.Kombiniran || TipDaljinskegaOgrevanja == TormedexUtils.TipiDaljinskegaOgrevanja.ZaPripravoTopleVode)
                {
                    if (szptv == null)
                    {
                        NapakaID = 2412;
                        Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                        return false;
                    }
                }

                /////////////////////////////////////
                /////  Vsota Qsz po mesecih in  /////
                ////   pridobivanje ogrevalnega  /////
                /////    sistema za prenos      /////
                /////////////////////////////////////

                PodsistemOgrevala najboljZahtevenOgrevalniSistem = null;
                SifrantiDataSet.StandardniTemperaturniRezimiOgrevalnegaSistemaRow stotRow = null;
                Cona conaOgrevalnegaSistemaZOptimalnimiZahtevami = null;
                // For heating and combined types, the project supplies a heating system through
                // GetNajboljZahtevenOgrevalniSistemZaElement. Its temperature regime row (stotRow)
                // and its zone feed the flow temperature and the loss in the month loop.
                if (this.TipDaljinskegaOgrevanja == TormedexUtils.TipiDaljinskegaOgrevanja.Kombiniran || this.TipDaljinskegaOgrevanja == TormedexUtils.TipiDaljinskegaOgrevanja.ZaOgrevanje)
                {
                    najboljZahtevenOgrevalniSistem = Projekt.GetNajboljZahtevenOgrevalniSistemZaElement(this);
                    if (najboljZahtevenOgrevalniSistem != null)
                        stotRow = SifrantiDataSet.StandardniTemperaturniRezimiOgrevalnegaSistema.FindByStandardniTemperaturniRezimOgrevalnegaSistemaID(najboljZahtevenOgrevalniSistem.StandardniTemperaturniRezimOgrevalnegaSistemaID);
                    conaOgrevalnegaSistemaZOptimalnimiZahtevami = najboljZahtevenOgrevalniSistem.Cona;
                }


                // Vsota potreb po toploti za vse cone 

                QfDO = 0;
                QfDOw = 0;
                QfDOh = 0;
                QfDOl = 0;
                Qhoutg = 0;
                Qwoutg = 0;
                Qp = 0;

                QhDOl = 0;
                QwDOl = 0;
                Qwing = 0;
                Qhing = 0;


                double komplentenQPika = Projekt.GetKompletenQPikaZaGeneratorjeVRazvodihElementa(this); // Skupaj za vse generatorje v razvodih, da se preostanek qh in qw deli pravično



                // Each pass handles month index i. That month's values are reset first, so a type
                // without a heating or hot water part leaves those values at 0.
                for (int i = 0; i < MesecniRezultati.Count; i++)
                {
                    MesecniRezultati[i].QfDO = 0;
                    MesecniRezultati[i].QfDOw = 0;
                    MesecniRezultati[i].QfDOh = 0;
                    MesecniRezultati[i].QfDOl = 0;
                    MesecniRezultati[i].Qhoutg = 0;
                    MesecniRezultati[i].Qwoutg = 0;
                    MesecniRezultati[i].QhDOl = 0;
                    MesecniRezultati[i].QwDOl = 0;
                    MesecniRezultati[i].Qp = 0;

                    if (this.TipDaljinskegaOgrevanja == TormedexUtils.TipiDaljinskegaOgrevanja.ZaOgrevanje || this.TipDaljinskegaOgrevanja == TormedexUtils.TipiDaljinskegaOgrevanja.Kombiniran)
                    {
                        // TipRegulacijePKNID selects how Thetahem is set. A value matching neither
                        // case leaves Thetahem as the month already held it.
                        TormedexUtils.TipiRegulacijePodsistemaKurilnaNaprava tipRegK = (TormedexUtils.TipiRegulacijePodsistemaKurilnaNaprava)TipRegulacijePKNID;
                        switch (tipRegK)
                        {
                            case TormedexUtils.TipiRegulacijePodsistemaKurilnaNaprava.VOdvisnostiOdNotranjeTemperature:
                                // QPikahem is Qhinem divided by the zone's th, or 0 when th is 0.
                                // Thetahem then rises above the zone's internal temperature by
                                // DeltaThetaa scaled with (QPikahem/QPikaN)^(1/n). For example,
                                // internal 20, ratio 0.25, n 2 and DeltaThetaa 40 give 20 + 0.5·40
                                // = 40.
                                if (conaOgrevalnegaSistemaZOptimalnimiZahtevami.MesecniRezultati[i].th == 0)
                                    MesecniRezultati[i].QPikahem = 0;
                                else
                                    MesecniRezultati[i].QPikahem = (double)najboljZahtevenOgrevalniSistem.MesecniRezultati[i].Qhinem / conaOgrevalnegaSistemaZOptimalnimiZahtevami.MesecniRezultati[i].th;
                                MesecniRezultati[i].Thetahem = conaOgrevalnegaSistemaZOptimalnimiZahtevami.NotranjaTemperatura + Math.Pow(MesecniRezultati[i].QPikahem / conaOgrevalnegaSistemaZOptimalnimiZahtevami.QPikaN, 1.0 / stotRow.n) * najboljZahtevenOgrevalniSistem.DeltaThetaa;
                                break;
                            case TormedexUtils.TipiRegulacijePodsistemaKurilnaNaprava.VOdvisnostiOdZunanjeTemperatureInKonstanteNotranjeTemperature:
                                MesecniRezultati[i].QPikahem = 0;
                                double ksisek = 0;
                                MesecniRezultati[i].Thetahem = stotRow.Thetahdn + ksisek * (conaOgrevalnegaSistemaZOptimalnimiZahtevami.NotranjaTemperatura - stotRow.Thetahdn);
                                break;
                        }
                        // ThetaDS mixes the substation's ThetaPDS and Thetahem with weight DDS.
                        // DDS 0.5, ThetaPDS 70 and Thetahem 40 give 0.5·70 + 0.5·40 = 55.
                        MesecniRezultati[i].ThetaDS = vrstaToplotnePodpostajeDORow.DDS * vrstaToplotnePodpostajeDORow.ThetaPDS + (1 - vrstaToplotnePodpostajeDORow.DDS) * MesecniRezultati[i].Thetahem;
                        // Operating days are the month's days scaled by days per week: 31 days at
                        // 5 per week give 31/7·5 ≈ 22.14. QfDOl = HDS·(ThetaDS − zone internal
                        // temperature)·days/365. With HDS 199.05, ThetaDS 55, internal 20 and
                        // 22.14 days, that is 199.05·35·22.14/365 ≈ 422.6.
                        double DniObrT = MesecniRezultati[i].Dni / 7.0 * DniObratovanjeToplotnePodpostajeNaTeden;
                        // QfDOl
                        MesecniRezultati[i].QfDOl = HDS * (MesecniRezultati[i].ThetaDS - conaOgrevalnegaSistemaZOptimalnimiZahtevami.NotranjaTemperatura) * DniObrT / 365.0;

                        double qhind = projekt.GetPreostanekQhindZaElement(this, i);
                        double razmerjec = 0;
                        if (najboljZahtevenOgrevalniSistem.Cona.MesecniRezultati[i].th != 0)
                            razmerjec = qhind / najboljZahtevenOgrevalniSistem.Cona.MesecniRezultati[i].th;
                        double razmerje;
                        if (komplentenQPika != 0)
                            razmerje = razmerjec / komplentenQPika;
                        else
                            razmerje = 0;
                        razmerje = Math.Min(razmerje, 1);
                        razmerje = Math.Max(razmerje, 0);


                        // The month's heating output is the remainder of heating demand the
                        // project leaves for this element, clamped at 0 so a negative remainder
                        // adds nothing. Qhing accumulates the same clamped value over the months.
                        MesecniRezultati[i].Qhoutg = Math.Max(Projekt.GetPreostanekQhindZaElement(this, i), 0);

                        Qhing += Math.Max(Projekt.GetPreostanekQhindZaElement(this, i), 0);
                    }
                    // The hot water part runs for hot water and combined types, so a combined
                    // element adds both parts in the same month.
                    if (this.TipDaljinskegaOgrevanja == TormedexUtils.TipiDaljinskegaOgrevanja.ZaPripravoTopleVode || this.TipDaljinskegaOgrevanja == TormedexUtils.TipiDaljinskegaOgrevanja.Kombiniran)
                    {
                        // The same DDS mix is used with ThetaDSSZPTV in place of Thetahem: DDS
                        // 0.5, ThetaPDS 70 and ThetaDSSZPTV 60 give 65. QwDOl follows the QfDOl
                        // form but is measured against the installation zone's internal
                        // temperature.
                        double thetasekzptv = vrstaToplotnePodpostajeDORow.DDS * vrstaToplotnePodpostajeDORow.ThetaPDS + (1 - vrstaToplotnePodpostajeDORow.DDS) * ThetaDSSZPTV;
                        // QwDOl
                        double DniObrT = MesecniRezultati[i].Dni / 7.0 * DniObratovanjeToplotnePodpostajeNaTeden;
                        MesecniRezultati[i].QwDOl = HDS * (thetasekzptv - ConaNamestitve.NotranjaTemperatura) * DniObrT / 365.0;
                        // The hot water remainder is clamped at 0, then added to the running Qwing
                        // and stored as the month's Qwoutg.
                        Qwing += Math.Max(Projekt.GetPreostanekQwoutgZaElement(this, i), 0);
                        MesecniRezultati[i].Qwoutg = Math.Max(Projekt.GetPreostanekQwoutgZaElement(this, i), 0);
                    }
                    // Delivered heat for heating and for hot water equals the clamped remainders.
                    // QfDO adds the loss QfDOl to them, while QwDOl is kept only in its own month
                    // field and total. Qp converts QfDO with faktorVE: QfDO 1000 at a factor of
                    // 1.2 gives 1200.
                    MesecniRezultati[i].QfDOh = MesecniRezultati[i].Qhoutg;
                    MesecniRezultati[i].QfDOw = MesecniRezultati[i].Qwoutg;
                    MesecniRezultati[i].QfDO = MesecniRezultati[i].QfDOh + MesecniRezultati[i].QfDOw + MesecniRezultati[i].QfDOl;
                    MesecniRezultati[i].Qp = MesecniRezultati[i].QfDO * faktorVE;

                    // Yearly totals are plain sums of the month values, added after each month is
                    // finished.
                    QhDOl += mesecniRezultati[i].QhDOl;
                    QwDOl += mesecniRezultati[i].QwDOl;
                    QfDOh += mesecniRezultati[i].QfDOh;
                    QfDOw += mesecniRezultati[i].QfDOw;
                    QfDOl += mesecniRezultati[i].QfDOl;
                    QfDO += mesecniRezultati[i].QfDO;
                    Qhoutg += MesecniRezultati[i].Qhoutg;
                    Qwoutg += MesecniRezultati[i].Qwoutg;
                    Qp += MesecniRezultati[i].Qp;
                }

                // Reached only when every check passed and all months were computed.
                NapakaID = 0;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, such as a null lookup row, is shown with the element's
                // description and the full exception text. The method returns false with NapakaID
                // still at 100000.
                MessageBox.Show(String.Format("Napaka pri izračunu daljinskega ogrevanja, element: {0}:\n{1}", SkupenOpis, ex), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// The setter does not touch Modified, unlike the helper properties further down.
        /// </summary>
        public double Qp
        {
            get { return qp; }
            set { qp = value; }
        }
        /// <summary>
        /// Empty string when no zone is resolved.
        /// </summary>
        public string ConaNamestitveConaSkupenOpis
        {
            get
            {
                if (ConaNamestitve != null)
                    return ConaNamestitve.SkupenOpis;
                return string.Empty;
            }
        }
        /// <summary>
        /// Each description property passes its stored ID to the code table's FindBy method. An ID
        /// absent from the table yields null, and the property access then throws
        /// NullReferenceException.
        /// </summary>
        public string TipDaljinskegaOgrevanjaOpis
        {
            get
            {
                return SifrantiDataSet.TipiDaljinskegaOgrevanja.FindByTipDaljinskegaOgrevanjaID(this.TipDaljinskegaOgrevanjaID).TipDaljinskegaOgrevanja;
            }
        }
        public string TipRegulacijePKNOpis
        {
            get
            {
                return SifrantiDataSet.TipiRegulacijePKN.FindByTipRegulacijePKNID(this.TipRegulacijePKNID).TipRegulacijePKN;
            }
        }
        public string RazredIzolacijeToplotnePodpostajeDOOpis
        {
            get
            {
                return SifrantiDataSet.RazrediIzolacijeToplotnePodpostajeDO.FindByRazredIzolacijeToplotnePodpostajeDOID(this.RazredIzolacijeToplotnePodpostajeDOID).RazredIzolacijeToplotnePodpostajeDO;
            }
        }
        public string VrstaToplotnePodpostajeDOOpis
        {
            get
            {
                return SifrantiDataSet.VrsteToplotnePodpostajeDO.FindByVrstaToplotnePodpostajeDOID(this.VrstaToplotnePodpostajeDOID).VrstaToplotnePodpostajeDO;
            }
        }

        #endregion

        #region IR3_Client Implementation

        /// <summary>
        /// Writes the export values as a flat run of sibling elements under parentElement, in a
        /// fixed order. do_namen and w_w_g_aux are constants. The totals are those of the last
        /// Izracunaj. Qhing and Qwing are stored neither in the row nor in XML, so after a reload
        /// they read 0 until Izracunaj runs again.
        /// </summary>
        public void ExportREIToXML(XmlElement parentElement, XmlDocument doc, Dictionary<int, int> tormedexConaIDToREIConaID)
        {
            // do_vrsta, do_tip and do_reg carry the stored REI IDs unchanged.
            XmlElement vrsta_DOElement = doc.CreateElement("do_vrsta"); // Vrsta - DO
            vrsta_DOElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(VrstaDOREIID)));
            parentElement.AppendChild(vrsta_DOElement);

            vrsta_DOElement = doc.CreateElement("do_namen"); // Namen DO
            vrsta_DOElement.AppendChild(doc.CreateTextNode("2"));
            parentElement.AppendChild(vrsta_DOElement);

            XmlElement conaElement = doc.CreateElement("cone");
            // The installation zone goes into its own "cone" element, with IDs translated through
            // tormedexConaIDToREIConaID.
            Projekt.AddConaNamestitve(conaElement, doc, ConaNamestitve, 1, tormedexConaIDToREIConaID);
            parentElement.AppendChild(conaElement);

            vrsta_DOElement = doc.CreateElement("do_tip"); // Tip DO
            vrsta_DOElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(TipDOREIID)));
            parentElement.AppendChild(vrsta_DOElement);

            // do_moc carries QPikaDO as stored, the same value Izracunaj uses for HDS.
            vrsta_DOElement = doc.CreateElement("do_moc"); // Moc
            vrsta_DOElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(QPikaDO)));
            parentElement.AppendChild(vrsta_DOElement);

            vrsta_DOElement = doc.CreateElement("do_reg"); //  Regulacija generatorja
            vrsta_DOElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(RegulacijaGeneratorjaToploteREIID)));
            parentElement.AppendChild(vrsta_DOElement);

            vrsta_DOElement = doc.CreateElement("q_h_in_g");
            vrsta_DOElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Qhing)));
            parentElement.AppendChild(vrsta_DOElement);

            vrsta_DOElement = doc.CreateElement("q_h_out_g");
            vrsta_DOElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Qhoutg)));
            parentElement.AppendChild(vrsta_DOElement);

            vrsta_DOElement = doc.CreateElement("q_w_in_g");
            vrsta_DOElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Qwing)));
            parentElement.AppendChild(vrsta_DOElement);

            vrsta_DOElement = doc.CreateElement("q_w_out_g");
            vrsta_DOElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Qwoutg)));
            parentElement.AppendChild(vrsta_DOElement);

            vrsta_DOElement = doc.CreateElement("w_w_g_aux");
            vrsta_DOElement.AppendChild(doc.CreateTextNode(XmlConvert.ToString(0.0)));
            parentElement.AppendChild(vrsta_DOElement);
        }

        #endregion
        #endregion
        #region Helper data objects

        /// <summary>
        /// On a change, the setter removes this element from the old zone's UporabljenaV, stores
        /// the ID, resolves the new zone through DobiCono and registers there. Setting the same ID
        /// only reports no change to Modified and returns. The local variable modified hides the
        /// field of the same name.
        /// </summary>
        public int ConaNamestitveConaID
        {
            get { return conaNamestitveConaID; }
            set
            {
                bool modified = conaNamestitveConaID != value;
                Modified = modified;
                if (modified && ConaNamestitve != null) ConaNamestitve.UporabljenaV.Remove(this);
                conaNamestitveConaID = value;
                if (modified == false)
                    return;
                conaNamestitve = Projekt.DobiCono(conaNamestitveConaID);
                if (ConaNamestitve != null) ConaNamestitve.UporabljenaV.Add(this);
            }
        }

        #endregion

        /// <summary>
        /// -1 means no installation zone. It is saved as a database null, exported as an empty
        /// element and read back as -1.
        /// </summary>
        private int conaNamestitveConaID;
        private int elementID;
        private int projektID;
        private int conaID;
        private int elementTip;
        private string sifraElementa;
        private string opisElementa;
        private int tipRegulacijePKNID;
        /// <summary>
        /// Days per week the substation operates. Izracunaj scales each month's days by this value
        /// over 7.
        /// </summary>
        private double dniObratovanjeToplotnePodpostajeNaTeden;
        /// <summary>
        /// Rewritten by every Izracunaj run that gets past the zone check, computed from the
        /// insulation class and QPikaDO.
        /// </summary>
        private double hDS;
        private double qPikaDO;
        private int vrstaToplotnePodpostajeDOID;
        private int razredIzolacijeToplotnePodpostajeDOID;
        private double qhDOl;
        /// <summary>
        /// Stored in the row column ThetasekDSSZPTV. It loads as 0 from a null column, but as 60
        /// when missing from imported XML.
        /// </summary>
        private double thetaDSSZPTV;
        private double qwDOl;
        private double qDOl;
        private int prioritetaZaSZPTV;
        /// <summary>
        /// Cast to TipiDaljinskegaOgrevanja. Defaults to 2 when null in the row or missing from the
        /// XML.
        /// </summary>
        private int tipDaljinskegaOgrevanjaID;
        private double qhoutg;
        private double qwoutg;
        private double qfDO;
        private double qfDOl;
        private double qfDOh;
        private double qfDOw;

        private double delezOVE;

        private int vrstaDOREIID;
        private int tipDOREIID;
        private int regulacijaGeneratorjaToploteREIID;

        /// <summary>
        /// Only Izracunaj fills these, by accumulation. They are written neither to the row nor to
        /// XML.
        /// </summary>
        private double qwing;
        private double qhing;

        /// <summary>
        /// Each setter passes to Modified whether the new value differs from the old one, then
        /// stores it.
        /// </summary>
        public int ElementID { get { return elementID; } set { Modified = elementID != value; elementID = value; } }
        public int ProjektID { get { return projektID; } set { Modified = projektID != value; projektID = value; } }
        public int ConaID { get { return conaID; } set { Modified = conaID != value; conaID = value; } }
        public int ElementTip { get { return elementTip; } set { Modified = elementTip != value; elementTip = value; } }
        public string SifraElementa { get { return sifraElementa; } set { Modified = sifraElementa != value; sifraElementa = value; } }
        public string OpisElementa { get { return opisElementa; } set { Modified = opisElementa != value; opisElementa = value; } }
        public int TipRegulacijePKNID { get { return tipRegulacijePKNID; } set { Modified = tipRegulacijePKNID != value; tipRegulacijePKNID = value; } }
        public double DniObratovanjeToplotnePodpostajeNaTeden { get { return dniObratovanjeToplotnePodpostajeNaTeden; } set { Modified = dniObratovanjeToplotnePodpostajeNaTeden != value; dniObratovanjeToplotnePodpostajeNaTeden = value; } }
        public double HDS { get { return hDS; } set { Modified = hDS != value; hDS = value; } }
        public double QPikaDO { get { return qPikaDO; } set { Modified = qPikaDO != value; qPikaDO = value; } }
        public int VrstaToplotnePodpostajeDOID { get { return vrstaToplotnePodpostajeDOID; } set { Modified = vrstaToplotnePodpostajeDOID != value; vrstaToplotnePodpostajeDOID = value; } }
        public int RazredIzolacijeToplotnePodpostajeDOID { get { return razredIzolacijeToplotnePodpostajeDOID; } set { Modified = razredIzolacijeToplotnePodpostajeDOID != value; razredIzolacijeToplotnePodpostajeDOID = value; } }
        public double QhDOl { get { return qhDOl; } set { Modified = qhDOl != value; qhDOl = value; } }
        public double ThetaDSSZPTV { get { return thetaDSSZPTV; } set { Modified = thetaDSSZPTV != value; thetaDSSZPTV = value; } }
        public double QwDOl { get { return qwDOl; } set { Modified = qwDOl != value; qwDOl = value; } }
        public double QDOl { get { return qDOl; } set { Modified = qDOl != value; qDOl = value; } }
        public int PrioritetaZaSZPTV { get { return prioritetaZaSZPTV; } set { Modified = prioritetaZaSZPTV != value; prioritetaZaSZPTV = value; } }
        /// <summary>
        /// Besides storing the type, this setter asks the project to rebuild the hot water
        /// priorities on every assignment, even an unchanged one. Loading and import write the
        /// field directly and so do not trigger it.
        /// </summary>
        public int TipDaljinskegaOgrevanjaID { get { return tipDaljinskegaOgrevanjaID; } set { Modified = tipDaljinskegaOgrevanjaID != value; tipDaljinskegaOgrevanjaID = value; Projekt.RebuildPrioriteteZaSZPTV(); } }
        public double Qhoutg { get { return qhoutg; } set { Modified = qhoutg != value; qhoutg = value; } }
        public double Qwoutg { get { return qwoutg; } set { Modified = qwoutg != value; qwoutg = value; } }
        public double QfDO { get { return qfDO; } set { Modified = qfDO != value; qfDO = value; } }
        public double QfDOl { get { return qfDOl; } set { Modified = qfDOl != value; qfDOl = value; } }
        public double QfDOh { get { return qfDOh; } set { Modified = qfDOh != value; qfDOh = value; } }
        public double QfDOw { get { return qfDOw; } set { Modified = qfDOw != value; qfDOw = value; } }
        public double DelezOVE { get { return delezOVE; } set { Modified = delezOVE != value; delezOVE = value; } }

        public int VrstaDOREIID { get { return vrstaDOREIID; } set { Modified = vrstaDOREIID != value; vrstaDOREIID = value; } }
        public int TipDOREIID { get { return tipDOREIID; } set { Modified = tipDOREIID != value; tipDOREIID = value; } }
        public int RegulacijaGeneratorjaToploteREIID { get { return regulacijaGeneratorjaToploteREIID; } set { Modified = regulacijaGeneratorjaToploteREIID != value; regulacijaGeneratorjaToploteREIID = value; } }

        /// <summary>
        /// Plain properties without Modified tracking. Izracunaj zeroes them and then adds to them
        /// month by month.
        /// </summary>
        public double Qwing
        {
            get { return qwing; }
            set { qwing = value; }
        }
        public double Qhing
        {
            get { return qhing; }
            set { qhing = value; }
        }

        /// <summary>
        /// Based on XML DB row info, perform local data initialization.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            // Null columns fall back to defaults: most IDs 1, numbers 0, strings empty, ProjektID
            // 1, NapakaID 1, type 2, zone -1. ElementID is read without a null check. Fields are
            // assigned directly, so no Modified change or project callback fires.
            elementID = daljinskoOgrevanjeRow.ElementID;
            if (daljinskoOgrevanjeRow.IsProjektIDNull()) projektID = 1;
            else projektID = daljinskoOgrevanjeRow.ProjektID;
            if (daljinskoOgrevanjeRow.IsElementTipNull()) elementTip = 0;
            else elementTip = daljinskoOgrevanjeRow.ElementTip;
            if (daljinskoOgrevanjeRow.IsSifraElementaNull()) sifraElementa = string.Empty;
            else sifraElementa = daljinskoOgrevanjeRow.SifraElementa;
            if (daljinskoOgrevanjeRow.IsOpisElementaNull()) opisElementa = string.Empty;
            else opisElementa = daljinskoOgrevanjeRow.OpisElementa;
            if (daljinskoOgrevanjeRow.IsNapakaIDNull()) napakaID = 1;
            else napakaID = daljinskoOgrevanjeRow.NapakaID;
            if (daljinskoOgrevanjeRow.IsTipRegulacijePKNIDNull()) tipRegulacijePKNID = 1;
            else tipRegulacijePKNID = daljinskoOgrevanjeRow.TipRegulacijePKNID;
            if (daljinskoOgrevanjeRow.IsDniObratovanjeToplotnePodpostajeNaTedenNull()) dniObratovanjeToplotnePodpostajeNaTeden = 0;
            else dniObratovanjeToplotnePodpostajeNaTeden = daljinskoOgrevanjeRow.DniObratovanjeToplotnePodpostajeNaTeden;
            if (daljinskoOgrevanjeRow.IsHDSNull()) hDS = 0;
            else hDS = daljinskoOgrevanjeRow.HDS;
            if (daljinskoOgrevanjeRow.IsQPikaDONull()) qPikaDO = 0;
            else qPikaDO = daljinskoOgrevanjeRow.QPikaDO;
            if (daljinskoOgrevanjeRow.IsVrstaToplotnePodpostajeDOIDNull()) vrstaToplotnePodpostajeDOID = 1;
            else vrstaToplotnePodpostajeDOID = daljinskoOgrevanjeRow.VrstaToplotnePodpostajeDOID;
            if (daljinskoOgrevanjeRow.IsRazredIzolacijeToplotnePodpostajeDOIDNull()) razredIzolacijeToplotnePodpostajeDOID = 1;
            else razredIzolacijeToplotnePodpostajeDOID = daljinskoOgrevanjeRow.RazredIzolacijeToplotnePodpostajeDOID;
            if (daljinskoOgrevanjeRow.IsQhDOlNull()) qhDOl = 0;
            else qhDOl = daljinskoOgrevanjeRow.QhDOl;
            if (daljinskoOgrevanjeRow.IsThetasekDSSZPTVNull()) thetaDSSZPTV = 0;
            else thetaDSSZPTV = daljinskoOgrevanjeRow.ThetasekDSSZPTV;
            if (daljinskoOgrevanjeRow.IsQDOlNull()) qDOl = 0;
            else qDOl = daljinskoOgrevanjeRow.QDOl;
            if (daljinskoOgrevanjeRow.IsQwDOlNull()) qwDOl = 0;
            else qwDOl = daljinskoOgrevanjeRow.QwDOl;
            // A null hot water priority takes the project's next value from
            // GetNextPrioritetaSZPTV. A null general priority does the same through
            // GetNextPrioriteta further down.
            if (daljinskoOgrevanjeRow.IsPrioritetaZaSZPTVNull()) prioritetaZaSZPTV = Projekt.GetNextPrioritetaSZPTV();
            else prioritetaZaSZPTV = daljinskoOgrevanjeRow.PrioritetaZaSZPTV;
            if (daljinskoOgrevanjeRow.IsTipDaljinskegaOgrevanjaIDNull()) tipDaljinskegaOgrevanjaID = 2;
            else tipDaljinskegaOgrevanjaID = daljinskoOgrevanjeRow.TipDaljinskegaOgrevanjaID;
            if (daljinskoOgrevanjeRow.IsQhoutgNull()) qhoutg = 0;
            else qhoutg = daljinskoOgrevanjeRow.Qhoutg;
            if (daljinskoOgrevanjeRow.IsQwoutgNull()) qwoutg = 0;
            else qwoutg = daljinskoOgrevanjeRow.Qwoutg;
            if (daljinskoOgrevanjeRow.IsQfDONull()) qfDO = 0;
            else qfDO = daljinskoOgrevanjeRow.QfDO;
            if (daljinskoOgrevanjeRow.IsQfDOhNull()) qfDOh = 0;
            else qfDOh = daljinskoOgrevanjeRow.QfDOh;
            if (daljinskoOgrevanjeRow.IsQfDOwNull()) qfDOw = 0;
            else qfDOw = daljinskoOgrevanjeRow.QfDOw;
            if (daljinskoOgrevanjeRow.IsQfDOlNull()) qfDOl = 0;
            else qfDOl = daljinskoOgrevanjeRow.QfDOl;

            if (daljinskoOgrevanjeRow.IsPrioritetaNull()) prioriteta = Projekt.GetNextPrioriteta();
            else prioriteta = daljinskoOgrevanjeRow.Prioriteta;

            if (daljinskoOgrevanjeRow.IsConaNamestitveConaIDNull()) conaNamestitveConaID = -1;
            else conaNamestitveConaID = daljinskoOgrevanjeRow.ConaNamestitveConaID;
            if (daljinskoOgrevanjeRow.IsDelezOVENull()) delezOVE = 0.0;
            else delezOVE = daljinskoOgrevanjeRow.DelezOVE;

            if (daljinskoOgrevanjeRow.IsVrstaDOREIIDNull()) vrstaDOREIID = 1;
            else vrstaDOREIID = daljinskoOgrevanjeRow.VrstaDOREIID;
            if (daljinskoOgrevanjeRow.IsTipDOREIIDNull()) tipDOREIID = 1;
            else tipDOREIID = daljinskoOgrevanjeRow.TipDOREIID;
            if (daljinskoOgrevanjeRow.IsRegulacijaGeneratorjaToploteREIIDNull()) regulacijaGeneratorjaToploteREIID = 1;
            else regulacijaGeneratorjaToploteREIID = daljinskoOgrevanjeRow.RegulacijaGeneratorjaToploteREIID;
        }

        /// <summary>
        /// Based on local data, update XML DB row info .
        /// </summary>
        protected override void InternalSaveToRow()
        {
            // Writes every field back except ElementID, which stays as the row holds it, and
            // except the running sums qp, qwing and qhing. The zone ID -1 becomes a database null.
            daljinskoOgrevanjeRow.ProjektID = projektID;
            daljinskoOgrevanjeRow.ElementTip = elementTip;
            daljinskoOgrevanjeRow.SifraElementa = sifraElementa;
            daljinskoOgrevanjeRow.OpisElementa = opisElementa;
            daljinskoOgrevanjeRow.NapakaID = napakaID;
            daljinskoOgrevanjeRow.TipRegulacijePKNID = tipRegulacijePKNID;
            daljinskoOgrevanjeRow.DniObratovanjeToplotnePodpostajeNaTeden = dniObratovanjeToplotnePodpostajeNaTeden;
            daljinskoOgrevanjeRow.HDS = hDS;
            daljinskoOgrevanjeRow.QPikaDO = qPikaDO;
            daljinskoOgrevanjeRow.VrstaToplotnePodpostajeDOID = vrstaToplotnePodpostajeDOID;
            daljinskoOgrevanjeRow.RazredIzolacijeToplotnePodpostajeDOID = razredIzolacijeToplotnePodpostajeDOID;
            daljinskoOgrevanjeRow.QhDOl = qhDOl;
            daljinskoOgrevanjeRow.ThetasekDSSZPTV = thetaDSSZPTV;
            daljinskoOgrevanjeRow.QDOl = qDOl;
            daljinskoOgrevanjeRow.QwDOl = qwDOl;
            daljinskoOgrevanjeRow.PrioritetaZaSZPTV = prioritetaZaSZPTV;
            daljinskoOgrevanjeRow.TipDaljinskegaOgrevanjaID = tipDaljinskegaOgrevanjaID;
            daljinskoOgrevanjeRow.Qhoutg = qhoutg;
            daljinskoOgrevanjeRow.Qwoutg = qwoutg;
            daljinskoOgrevanjeRow.QfDO = qfDO;
            daljinskoOgrevanjeRow.QfDOl = qfDOl;
            daljinskoOgrevanjeRow.QfDOh = qfDOh;
            daljinskoOgrevanjeRow.QfDOw = qfDOw;
            daljinskoOgrevanjeRow.Prioriteta = prioriteta;
            if (conaNamestitveConaID == -1) daljinskoOgrevanjeRow.SetConaNamestitveConaIDNull(); else daljinskoOgrevanjeRow.ConaNamestitveConaID = conaNamestitveConaID;
            daljinskoOgrevanjeRow.DelezOVE = delezOVE;

            daljinskoOgrevanjeRow.VrstaDOREIID = vrstaDOREIID;
            daljinskoOgrevanjeRow.TipDOREIID = tipDOREIID;
            daljinskoOgrevanjeRow.RegulacijaGeneratorjaToploteREIID = regulacijaGeneratorjaToploteREIID;

        }
        /// <summary>
        /// Perform XML export.
        /// </summary>
        /// <param name="parentElement">XML element, into which our info is to be exported.</param>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            // Builds one DaljinskoOgrevanje element with a child per field, in a fixed order. ID
            // fields equal to -1 are written as empty elements, which InternalImportFromXML maps
            // back to its defaults. The node is appended last, so ExportToXML finds it as
            // LastChild.
            XmlElement nameElement = parentElement.OwnerDocument.CreateElement("DaljinskoOgrevanje");
            XmlElement element = null;
            element = nameElement.OwnerDocument.CreateElement("ElementID");
            if (ElementID != -1)
                element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("ProjektID");
            if (ProjektID != -1)
                element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("ConaID");
            if (ConaID != -1)
                element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ConaID)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("ElementTip");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementTip)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("SifraElementa");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(SifraElementa));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("OpisElementa");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(OpisElementa));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("NapakaID");
            if (NapakaID != -1)
                element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("TipRegulacijePKNID");
            if (TipRegulacijePKNID != -1)
                element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipRegulacijePKNID)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("DniObratovanjeToplotnePodpostajeNaTeden");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(DniObratovanjeToplotnePodpostajeNaTeden)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("HDS");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(HDS)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("QPikaDO");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPikaDO)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("VrstaToplotnePodpostajeDOID");
            if (VrstaToplotnePodpostajeDOID != -1)
                element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(VrstaToplotnePodpostajeDOID)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("RazredIzolacijeToplotnePodpostajeDOID");
            if (RazredIzolacijeToplotnePodpostajeDOID != -1)
                element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(RazredIzolacijeToplotnePodpostajeDOID)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("QhDOl");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(QhDOl)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("ThetaDSSZPTV");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ThetaDSSZPTV)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("QwDOl");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(QwDOl)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("QDOl");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(QDOl)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("PrioritetaZaSZPTV");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(PrioritetaZaSZPTV)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("TipDaljinskegaOgrevanjaID");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipDaljinskegaOgrevanjaID)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("Qhoutg");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qhoutg)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("Qwoutg");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Qwoutg)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("QfDO");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfDO)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("QfDOh");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfDOh)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("QfDOl");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfDOl)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("QfDOw");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(QfDOw)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("Prioriteta");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Prioriteta)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("ConaNamestitveConaID");
            if (ConaNamestitveConaID != -1)
                element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ConaNamestitveConaID)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("DelezOVE");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(DelezOVE)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("VrstaDOREIID");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(VrstaDOREIID)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("TipDOREIID");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipDOREIID)));
            nameElement.AppendChild(element);
            element = nameElement.OwnerDocument.CreateElement("RegulacijaGeneratorjaToploteREIID");
            element.AppendChild(nameElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(RegulacijaGeneratorjaToploteREIID)));
            nameElement.AppendChild(element);

            parentElement.AppendChild(nameElement);
        }
        /// <summary>
        /// Perform XML import.
        /// </summary>
        /// <param name="element"></param>
        /// <param name="importHelper"></param>
        protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
        {
            // ElementID is not taken over. The ID from the file is mapped to this element's
            // current ID, so other imported objects can translate their references to it. The
            // ElementID node must be present, because it is dereferenced without a null check.
            XmlElement xmlElement = null;
            xmlElement = (XmlElement)element.SelectSingleNode("ElementID");
            if (!string.IsNullOrEmpty(xmlElement.InnerText))
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(xmlElement.InnerText), this.ElementID);

            // Code and description are read before the log line below, so SkupenOpis already shows
            // the imported values there.
            xmlElement = (XmlElement)element.SelectSingleNode("SifraElementa");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                    sifraElementa = string.Empty;
                else
                    sifraElementa = xmlElement.InnerText;
            }
            else
                sifraElementa = string.Empty;

            xmlElement = (XmlElement)element.SelectSingleNode("OpisElementa");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                    opisElementa = string.Empty;
                else
                    opisElementa = xmlElement.InnerText;
            }
            else
                opisElementa = string.Empty;

            importHelper.AddLogMessage(string.Format("Uvažanje daljinskega ogrevanja: {0}", this.SkupenOpis));


            // Every field follows one pattern: a missing or empty element gives the default,
            // otherwise XmlConvert parses the text and throws on malformed input. Later fields
            // write the default first and overwrite it when text is present, which gives the same
            // result.
            xmlElement = (XmlElement)element.SelectSingleNode("NapakaID");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                    napakaID = 1;
                else
                    napakaID = XmlConvert.ToInt32(xmlElement.InnerText);
            }
            else
                napakaID = 1;

            xmlElement = (XmlElement)element.SelectSingleNode("TipRegulacijePKNID");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                    tipRegulacijePKNID = 1;
                else
                    tipRegulacijePKNID = XmlConvert.ToInt32(xmlElement.InnerText);
            }
            else
                tipRegulacijePKNID = 1;

            xmlElement = (XmlElement)element.SelectSingleNode("DniObratovanjeToplotnePodpostajeNaTeden");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                    dniObratovanjeToplotnePodpostajeNaTeden = 0;
                else
                    dniObratovanjeToplotnePodpostajeNaTeden = XmlConvert.ToDouble(xmlElement.InnerText);
            }
            else
                dniObratovanjeToplotnePodpostajeNaTeden = 0;

            xmlElement = (XmlElement)element.SelectSingleNode("HDS");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                    hDS = 0;
                else
                    hDS = XmlConvert.ToDouble(xmlElement.InnerText);
            }
            else
                hDS = 0;

            xmlElement = (XmlElement)element.SelectSingleNode("QPikaDO");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                    qPikaDO = 0;
                else
                    qPikaDO = XmlConvert.ToDouble(xmlElement.InnerText);
            }
            else
                qPikaDO = 0;

            xmlElement = (XmlElement)element.SelectSingleNode("VrstaToplotnePodpostajeDOID");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                    vrstaToplotnePodpostajeDOID = 1;
                else
                    vrstaToplotnePodpostajeDOID = XmlConvert.ToInt32(xmlElement.InnerText);
            }
            else
                vrstaToplotnePodpostajeDOID = 1;

            xmlElement = (XmlElement)element.SelectSingleNode("RazredIzolacijeToplotnePodpostajeDOID");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                    razredIzolacijeToplotnePodpostajeDOID = 1;
                else
                    razredIzolacijeToplotnePodpostajeDOID = XmlConvert.ToInt32(xmlElement.InnerText);
            }
            else
                razredIzolacijeToplotnePodpostajeDOID = 1;

            xmlElement = (XmlElement)element.SelectSingleNode("QhDOl");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                    qhDOl = 0;
                else
                    qhDOl = XmlConvert.ToDouble(xmlElement.InnerText);
            }
            else
                qhDOl = 0;


            xmlElement = (XmlElement)element.SelectSingleNode("QwDOl");
            qwDOl = 0;
            if (xmlElement != null && !xmlElement.IsEmpty)
            {
                qwDOl = XmlConvert.ToDouble(xmlElement.InnerText);
            }

            xmlElement = (XmlElement)element.SelectSingleNode("QDOl");
            qDOl = 0;
            if (xmlElement != null && !xmlElement.IsEmpty)
            {
                qDOl = XmlConvert.ToDouble(xmlElement.InnerText);
            }

            xmlElement = (XmlElement)element.SelectSingleNode("ThetaDSSZPTV");
            thetaDSSZPTV = 60;
            if (xmlElement != null && !xmlElement.IsEmpty)
            {
                thetaDSSZPTV = XmlConvert.ToDouble(xmlElement.InnerText);
            }

            xmlElement = (XmlElement)element.SelectSingleNode("PrioritetaZaSZPTV");
            // GetNextPrioritetaSZPTV is called before the XML is checked, so it runs even when the
            // file supplies a value.
            prioritetaZaSZPTV = Projekt.GetNextPrioritetaSZPTV();
            if (xmlElement != null && !xmlElement.IsEmpty)
            {
                prioritetaZaSZPTV = XmlConvert.ToInt32(xmlElement.InnerText);
            }

            xmlElement = (XmlElement)element.SelectSingleNode("TipDaljinskegaOgrevanjaID");
            tipDaljinskegaOgrevanjaID = 2;
            if (xmlElement != null && !xmlElement.IsEmpty)
            {
                tipDaljinskegaOgrevanjaID = XmlConvert.ToInt32(xmlElement.InnerText);
            }

            xmlElement = (XmlElement)element.SelectSingleNode("Qhoutg");
            qhoutg = 0;
            if (xmlElement != null && !xmlElement.IsEmpty)
            {
                qhoutg = XmlConvert.ToDouble(xmlElement.InnerText);
            }

            xmlElement = (XmlElement)element.SelectSingleNode("Qwoutg");
            qwoutg = 0;
            if (xmlElement != null && !xmlElement.IsEmpty)
            {
                qwoutg = XmlConvert.ToDouble(xmlElement.InnerText);
            }

            xmlElement = (XmlElement)element.SelectSingleNode("QfDO");
            qfDO = 0;
            if (xmlElement != null && !xmlElement.IsEmpty)
            {
                qfDO = XmlConvert.ToDouble(xmlElement.InnerText);
            }


            xmlElement = (XmlElement)element.SelectSingleNode("QfDOl");
            qfDOl = 0;
            if (xmlElement != null && !xmlElement.IsEmpty)
            {
                qfDOl = XmlConvert.ToDouble(xmlElement.InnerText);
            }


            xmlElement = (XmlElement)element.SelectSingleNode("QfDOh");
            qfDOh = 0;
            if (xmlElement != null && !xmlElement.IsEmpty)
            {
                qfDOh = XmlConvert.ToDouble(xmlElement.InnerText);
            }

            xmlElement = (XmlElement)element.SelectSingleNode("QfDOw");
            qfDOw = 0;
            if (xmlElement != null && !xmlElement.IsEmpty)
            {
                qfDOw = XmlConvert.ToDouble(xmlElement.InnerText);
            }

            xmlElement = (XmlElement)element.SelectSingleNode("Prioriteta");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                    prioriteta = Projekt.GetNextPrioriteta();
                else
                    prioriteta = XmlConvert.ToInt32(xmlElement.InnerText);
            }
            else
                prioriteta = Projekt.GetNextPrioriteta();

            // The zone ID from the file is replaced by importHelper.GetNewConaID. ImportFromXML
            // later resolves it to a zone through InitUsedObjects.
            xmlElement = (XmlElement)element.SelectSingleNode("ConaNamestitveConaID");
            if (xmlElement != null)
            {
                if (xmlElement.IsEmpty)
                    conaNamestitveConaID = -1;
                else
                    conaNamestitveConaID = importHelper.GetNewConaID(XmlConvert.ToInt32(xmlElement.InnerText));
            }
            else
                conaNamestitveConaID = -1;

            xmlElement = (XmlElement)element.SelectSingleNode("DelezOVE");
            delezOVE = 0;
            if (xmlElement != null && !xmlElement.IsEmpty)
            {
                delezOVE = XmlConvert.ToDouble(xmlElement.InnerText);
            }
            // VrstaDOREIID and TipDOREIID default to 0 here but to 1 when a row column is null.
            // RegulacijaGeneratorjaToploteREIID defaults to 1 in both cases.
            xmlElement = (XmlElement)element.SelectSingleNode("VrstaDOREIID");
            vrstaDOREIID = 0;
            if (xmlElement != null && !xmlElement.IsEmpty)
            {
                vrstaDOREIID = XmlConvert.ToInt32(xmlElement.InnerText);
            }
            xmlElement = (XmlElement)element.SelectSingleNode("TipDOREIID");
            tipDOREIID = 0;
            if (xmlElement != null && !xmlElement.IsEmpty)
            {
                tipDOREIID = XmlConvert.ToInt32(xmlElement.InnerText);
            }
            xmlElement = (XmlElement)element.SelectSingleNode("RegulacijaGeneratorjaToploteREIID");
            regulacijaGeneratorjaToploteREIID = 1;
            if (xmlElement != null && !xmlElement.IsEmpty)
            {
                regulacijaGeneratorjaToploteREIID = XmlConvert.ToInt32(xmlElement.InnerText);
            }

        }

        #endregion
    }
}
