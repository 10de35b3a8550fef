/*
 * Keeps one boiler of a project in step with its ProjektDataSet.KotliRow, and checks and completes
 * its efficiency inputs from the TipiKotlov code table. The constructor stores the row and loads
 * it into private fields. InitUsedObjects then resolves the installation zone (Cona) and the
 * energy carrier (EnergentProjekta) from their IDs through Projekt, and adds the boiler to each
 * one's usage list. After that, the two ID setters keep those links and registrations in step
 * whenever an ID changes. Izracunaj checks inputs in a fixed order and records an error code on
 * the project at the first failure; if every check passes, it fills in each value whose "Znan"
 * flag is false using logarithmic formulas with factors from the boiler's type row. The field
 * values move between the row, the object and XML through InternalSaveToRow, InternalExportToXML
 * and InternalImportFromXML.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Telnolio.DataSets;
using Telnolio.ProjektObjects;
using Telnolio.DataSets.SifrantiDataSetTableAdapters;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Every stored-attribute setter assigns Modified the result of comparing the old and new
    /// values, so assigning an unchanged value sets Modified to false rather than leaving it as it
    /// was.
    /// </summary>
    public class Kotel : ElementProjekta
    {       
        /// <summary>
        /// TipKotlaID of the TipiKotlov code table; a new boiler gets the first entry.
        /// </summary>
        public enum TipKotla
        {
            /// <summary>
            /// Izracunaj looks up TipKotlaID in TipiKotlov by number, but InternalLoadFromRow and
            /// InternalImportFromXML default a missing TipKotlaID to 0, not to this value.
            /// </summary>
            EnosobniInKombinirani = 1
        }

        /// <summary>
        /// The backing row: InternalLoadFromRow reads it, InternalSaveToRow writes back every field
        /// except ElementID, and ReloadID re-reads ElementID from it.
        /// </summary>
        private ProjektDataSet.KotliRow kotelRow;
        public ProjektDataSet.KotliRow KotelRow
        {
            get { return kotelRow; }
            set { kotelRow = value; }
        }

        /// <summary>
        /// Resolved zone object, or null when there is no match; it changes only in InitUsedObjects
        /// and the ConaNamestitveConaID setter, and both of them also register this boiler in the
        /// zone's UporabljenaV.
        /// </summary>
        private Cona conaNamestitve;
        /// <summary>
        /// Resolved energy carrier, or null; kept in step with energentProjektaID by
        /// InitUsedObjects and the EnergentProjektaID setter, which also maintain the carrier's
        /// UporabljenV list.
        /// </summary>
        private EnergentProjekta energentProjekta;
        /// <summary>
        /// Elements that use this boiler; the list starts empty, and the public setter can replace
        /// it wholesale.
        /// </summary>
        private ElveRen.TormedexBindingList<Element> uporabljenV;

        /// <summary>
        /// Both links start as null and stay null until InitUsedObjects or an ID setter resolves
        /// them, because the load below fills only the ID fields.
        /// </summary>
        public Kotel(ProjektDataSet.KotliRow kotelRow, Projekt projekt)
                : base(projekt)
        {
            this.kotelRow = kotelRow;
            this.conaNamestitve = null;
            this.uporabljenV = new ElveRen.TormedexBindingList<Element>();
            this.energentProjekta = null;

            // Runs after the fields above are set, so the row's values, or the load defaults for
            // null columns, take their place.
            this.LoadFromRow();
        }

        #region Kopirani atributi
        #region SkupenOpis

        /// <summary>
        /// The getter builds the text from the code and the description; for example, "K1" and
        /// "Plinski" give "K1 - Plinski". The setter forwards to the base class, but the getter
        /// never reads the base value, so an assigned text does not come back from the getter.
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

        #endregion
        #region ConaNamestitve

        /// <summary>
        /// Read-only; to move the boiler to another zone, set ConaNamestitveConaID, which also
        /// updates both zones' usage lists.
        /// </summary>
        public Cona ConaNamestitve
        {
            get { return conaNamestitve; }
        }

        #endregion
        #region EnergentProjekta

        /// <summary>
        /// Read-only; to change it, set EnergentProjektaID, which re-resolves the object and moves
        /// the registration.
        /// </summary>
        public EnergentProjekta EnergentProjekta
        {
            get { return energentProjekta; }
        }

        #endregion
        #region UporabljenV
        public ElveRen.TormedexBindingList<Element> UporabljenV
        {
            get { return uporabljenV; }
            set { uporabljenV = value; }
        }

        #endregion

        /// <summary>
        /// Copies the IDs of the linked objects into the ID fields, or -1 when a link is null. It
        /// writes the fields directly, so neither Modified nor the usage lists change.
        /// InternalSaveToRow turns an energent ID of -1 into a database null but writes a zone ID
        /// of -1 as it is.
        /// </summary>
        public override void UpdateLinks()
        {
            base.UpdateLinks();

            if (this.ConaNamestitve != null)
                conaNamestitveConaID = this.ConaNamestitve.ConaID;
            else
                conaNamestitveConaID = -1;

            if (this.EnergentProjekta != null)
                energentProjektaID = this.EnergentProjekta.EnergentProjektaID;
            else
                energentProjektaID = -1;
        }

        /// <summary>
        /// Refreshes elementID from kotelRow and projektID from Projekt, then recomputes both link
        /// IDs the same way UpdateLinks does. It does not call the base method and writes the
        /// fields without going through the setters.
        /// </summary>
        public override void ReloadID()
        {
            elementID = this.KotelRow.ElementID;
            projektID = this.Projekt.ProjektID;

            if (this.EnergentProjekta != null)
                energentProjektaID = this.EnergentProjekta.EnergentProjektaID;
            else
                energentProjektaID = -1;
            if (this.ConaNamestitve != null)
                conaNamestitveConaID = this.ConaNamestitve.ConaID;
            else
                conaNamestitveConaID = -1;
        }

        /// <summary>
        /// Resolves both links from the current ID fields and adds this boiler to each resolved
        /// object's usage list. When a lookup gives null, that link stays null and nothing is
        /// registered, which later makes Izracunaj fail with 2902 or 2906. It adds without removing
        /// any earlier registration.
        /// </summary>
        public override void InitUsedObjects()
        {
            
            this.energentProjekta = this.Projekt.DobiEnergentProjekta(this.EnergentProjektaID);
            if (this.EnergentProjekta != null)
                this.EnergentProjekta.UporabljenV.Add(this);
            
            this.conaNamestitve = this.Projekt.DobiCono(this.ConaNamestitveConaID);
            if (this.ConaNamestitve != null)
                this.ConaNamestitve.UporabljenaV.Add(this);

        }

        /// <summary>
        /// Returns true only when every check passes and the derived values have been computed. On
        /// a failed check it records the error code on the project and returns false; on an
        /// exception it shows a dialog and returns false. The checks run in this order: zone
        /// missing, zone in error, energent missing, QPikawgPn zero, known EtawgPn zero, QPikahgPn
        /// zero, known EtahgPn zero.
        /// </summary>
        public override bool Izracunaj()
        {
            try
            {
                // The project recalculation flag is raised before any check, so a failed boiler
                // still marks the project for recalculation.
                Projekt.PreracunajProjekt = true;
                // Clears this element's earlier errors first, so that after the run the project
                // holds at most the one code added below.
                Projekt.BrisiNapakeElementaProjekta(this);
                // NapakaID stays nonzero during the checks; only a run that reaches the end resets
                // it to 0.
                NapakaID = 100000;

                //napake 
                if (ConaNamestitve == null)
                {
                    NapakaID = 2902;
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }
                // A zone that carries its own nonzero error code blocks the boiler, with 2905,
                // even though the zone exists.
                if (ConaNamestitve.NapakaID != 0)
                {
                    NapakaID = 2905;
                    Projekt.DodajNapakoElementaProjekta(this,NapakaID);
                    return false;
                }

                if (EnergentProjekta == null)
                {
                    NapakaID = 2906;
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }
                // Zero is rejected here because the EtawgPn and QPikahglP0 formulas below take
                // Math.Log10 of this value or of QPikahgPn, and Log10(0) is negative infinity.
                if (QPikawgPn == 0)
                {
                    NapakaID = 2900;
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }
                // A user-supplied efficiency of zero counts as missing input when its flag says it
                // is known.
                if (EtawgPnZnan && EtawgPn == 0)
                {
                    NapakaID = 2901;
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }
                // The QPikahgPn formulas below need a positive value; zero would make Math.Log10
                // return negative infinity.
                if (QPikahgPn == 0)
                {
                    NapakaID = 2903;
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }
                // The same rule as for EtawgPn: a flagged, known EtahgPn must not be zero.
                if (EtahgPnZnan && EtahgPn == 0)
                {
                    NapakaID = 2904;
                    Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                    return false;
                }

                //REI
                Telnolio.DataSets.SifrantiDataSet.TipiKotlovRow TipKotlaRow = SifrantiDataSet.TipiKotlov.FindByTipKotlaID(TipKotlaID);
                // FindByTipKotlaID on the line above gives null for an unknown type, so reading
                // the factors throws, and the catch block reports it. When EtawgPn is not known,
                // it becomes (F1 + F2·log10(QPikawgPn)) / F3. For example, factors 84, 2 and 100
                // with QPikawgPn 100 give (84 + 2·2) / 100 = 0.88.
                if (EtawgPnZnan)
                {
                    if (EtawgPn == 0)
                    {
                        NapakaID = 1940;
                        Projekt.DodajNapakoElementaProjekta(this, NapakaID);
                        return false;
                    }
                }
                else
                    EtawgPn = (TipKotlaRow.EtawgPnFaktor1 + TipKotlaRow.EtawgPnFaktor2 * Math.Log10(QPikawgPn))
                                / TipKotlaRow.EtawgPnFaktor3;

                // The heat-generator output is capped at 400 before the logarithm. With QPikahgPn
                // 500, the formula uses log10(400) ≈ 2.602, the same as with 400 itself.
                if (!EtahgPnZnan)
                    EtahgPn = (TipKotlaRow.EtahgPnFaktor1 + TipKotlaRow.EtahgPnFaktor2 * Math.Log10(Math.Min(QPikahgPn, 400)))
                                / TipKotlaRow.EtahgPnFaktor3;

                // This uses QPikahgPn with the same 400 cap; QPikahgPint is not read anywhere in
                // this calculation.
                if (!EtahgPintZnan)
                    EtahgPint = (TipKotlaRow.EtahgPintFaktor1 + TipKotlaRow.EtahgPintFaktor2 * Math.Log10(Math.Min(QPikahgPn, 400)))
                                / TipKotlaRow.EtahgPintFaktor3;

                // Here the log term is subtracted and the output is not capped. For example,
                // factors 8, 2.5 and 100 with QPikahgPn 100 give (8 − 2.5·2) / 100 = 0.03.
                if (!QPikahglP0Znan)
                    QPikahglP0 = (TipKotlaRow.QPikahglP0Faktor1 - TipKotlaRow.QPikahglP0Faktor2 * Math.Log10(QPikahgPn))
                                / TipKotlaRow.QPikahglP0Faktor3;

                // There is no "known" flag for this value, so every successful run overwrites it
                // from the type row, replacing any loaded or imported value.
                BetahgtestPint = TipKotlaRow.BetahgtestPint;

                // Only a run that passes every check reaches this reset; 201 is the one value left
                // in place.
                if (NapakaID != 201)
                    NapakaID = 0;

                return true;
            }
            catch (Exception ex)
            {
                // Any exception, such as an unknown TipKotlaID, shows a modal dialog with the
                // boiler's SkupenOpis and the exception text. No error code is added to the
                // project, and NapakaID keeps its nonzero value.
                System.Windows.Forms.MessageBox.Show(String.Format("Napaka pri izračunu kotla: element: {0}:" +
                                                                    "\n{1}", SkupenOpis, ex), "Izračun", 
                                                    System.Windows.Forms.MessageBoxButtons.OK,
                                                    System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
        }

        #endregion

        #region Prezvedeni opisi
        #region Opis atributov
        
        /// <summary>
        /// Gives an empty string when there is no resolved zone, so display code can bind to it
        /// without a null check.
        /// </summary>
        public string ConaNamestitveSkupenOpis
        {
            get
            {
                if (ConaNamestitve != null)
                    return ConaNamestitve.SkupenOpis;
                else
                    return string.Empty;
            }
        }
        /// <summary>
        /// Precondition: the ID must exist in the NamestitveToplotnegaGeneratorjaPKN code table,
        /// because the result of the Find call is dereferenced directly.
        /// </summary>
        public string NamestitevToplotnegaGeneratorjaPKNOpis
        {
            get
            {
                return SifrantiDataSet.NamestitveToplotnegaGeneratorjaPKN
                                        .FindByNamestitevToplotnegaGeneratorjaPKNID
                                        (NamestitevToplotnegaGeneratorjaPKNID).NamestitevToplotnegaGeneratorjaPKN;
            }
        }
        /// <summary>
        /// Precondition: TipKotlaID must exist in TipiKotlov, so the default 0 for a null column
        /// must be replaced before this is read.
        /// </summary>
        public string TipKotlaOpis
        {
            get
            {
                return SifrantiDataSet.TipiKotlov.FindByTipKotlaID(TipKotlaID).TipKotla;
            }
        }
        /// <summary>
        /// Precondition: VrstaRegulacijeKotlaPKNID must exist in the VrsteRegulacijeKotlaPKN code
        /// table.
        /// </summary>
        public string VrstaRegulacijeKotlaPKNOpis
        {
            get
            {
                return SifrantiDataSet.VrsteRegulacijeKotlaPKN
                                        .FindByVrstaRegulacijeKotlaPKNID
                                        (VrstaRegulacijeKotlaPKNID).VrstaRegulacijeKotlaPKN;
            }
        }
       
        #endregion
        #region Atributi
        #region EnergentProjektaID
        /// <summary>
        /// -1 means no energy carrier; InternalSaveToRow writes it as a database null, and export
        /// writes it as an empty element.
        /// </summary>
        private int energentProjektaID;
    
        /// <summary>
        /// The order in the setter matters. The old carrier is unregistered while energentProjekta
        /// still points to it, then the ID is stored, then the new carrier is looked up and
        /// registered. For example, changing 3 to 5 removes the boiler from carrier 3's UporabljenV
        /// and adds it to carrier 5's list.
        /// </summary>
        public int EnergentProjektaID
        {
            get
            {
                return this.energentProjektaID;
            }
            set
            {
                bool change = this.energentProjektaID != value;

                this.Modified = change;

                // This must come before the lookup below, which replaces energentProjekta; after
                // that, the old carrier could no longer be reached to unregister.
                if (change && this.EnergentProjekta != null)
                    this.EnergentProjekta.UporabljenV.Remove(this);
                    
                this.energentProjektaID = value;
                    
                // With an unchanged ID, the current link and its registration stay as they are, so
                // it is never added twice.
                if (!change)
                    return;

                // When the new ID has no match, the link becomes null and the boiler stays
                // unregistered, although the new ID is kept.
                this.energentProjekta = this.Projekt.DobiEnergentProjekta(this.energentProjektaID);
                
                if(this.EnergentProjekta != null)
                    this.EnergentProjekta.UporabljenV.Add(this);
            }
        }
        #endregion
        #region ElementID
        private int elementID;
        /// <summary>
        /// A plain tracked value; ReloadID and InternalLoadFromRow write the field directly,
        /// bypassing Modified.
        /// </summary>
        public int ElementID
        {
            get
            {
                return this.elementID;
            }
            set
            {
                this.Modified = this.elementID != value;
                this.elementID = value;
            }
        }
        #endregion
        #region ProjektID
        private int projektID;
        public int ProjektID
        {
            get
            {
                return this.projektID;
            }
            set
            {
                this.Modified = this.projektID != value;
                this.projektID = value;
            }
        }
        #endregion
        #region ConaNamestitveConaID
        private int conaNamestitveConaID;
        /// <summary>
        /// Follows the same remove-store-resolve-add order as EnergentProjektaID, but works on the
        /// zone's UporabljenaV list.
        /// </summary>
        public int ConaNamestitveConaID
        {
            get
            {
                return this.conaNamestitveConaID;
            }
            set
            {
                bool change = this.conaNamestitveConaID != value;

                this.Modified = change;

                // The old zone must be unregistered before conaNamestitve is replaced by the
                // lookup below.
                if (change && this.ConaNamestitve != null)
                    this.ConaNamestitve.UporabljenaV.Remove(this);
                    
                this.conaNamestitveConaID = value;
                    
                if (!change)
                    return;

                // A missing zone leaves conaNamestitve null, and Izracunaj then fails with 2902.
                this.conaNamestitve = this.Projekt.DobiCono(this.conaNamestitveConaID);
                
                if(this.ConaNamestitve != null)
                    this.ConaNamestitve.UporabljenaV.Add(this);
                
            }
        }

        #endregion
        #region ElementTip
        private int elementTip;
        public int ElementTip
        {
            get
            {
                return this.elementTip;
            }
            set
            {
                this.Modified = this.elementTip != value;
                this.elementTip = value;
            }
        }
        #endregion
        #region SifraElementa
        private string sifraElementa;
        public string SifraElementa
        {
            get
            {
                return this.sifraElementa;
            }
            set
            {
                this.Modified = sifraElementa != value;
                this.sifraElementa = value;
            }
        }
        #endregion
        #region OpisElementa
        private string opisElementa;
        public string OpisElementa
        {
            get
            {
                return this.opisElementa;
            }
            set
            {
                this.Modified = opisElementa != value;
                this.opisElementa = value;
            }
        }
        #endregion
        #region VrstaRegulacijeKotlaPKNID
        private int vrstaRegulacijeKotlaPKNID;
        public int VrstaRegulacijeKotlaPKNID
        {
            get
            {
                return this.vrstaRegulacijeKotlaPKNID;
            }
            set
            {
                this.Modified = this.vrstaRegulacijeKotlaPKNID != value;
                this.vrstaRegulacijeKotlaPKNID = value;
            }
        }
        #endregion
        #region QPikahgPn
        /// <summary>
        /// Must be nonzero for Izracunaj to run; it feeds three formulas, capped at 400 in two of
        /// them and uncapped in the QPikahglP0 formula.
        /// </summary>
        private double qPikahgPn;
        public double QPikahgPn
        {
            get
            {
                return this.qPikahgPn;
            }
            set
            {
                this.Modified = this.qPikahgPn != value;
                this.qPikahgPn = value;
            }
        }
        #endregion
        #region QPikahgPint
        /// <summary>
        /// Stored, saved and exchanged through XML, but never read by Izracunaj.
        /// </summary>
        private double qPikahgPint;
        public double QPikahgPint
        {
            get
            {
                return this.qPikahgPint;
            }
            set
            {
                this.Modified = this.qPikahgPint != value;
                this.qPikahgPint = value;
            }
        }
        #endregion
        #region EtahgPnZnan
        /// <summary>
        /// When true, Izracunaj keeps EtahgPn as entered and rejects zero; when false, a successful
        /// run recomputes EtahgPn and overwrites it.
        /// </summary>
        private bool etahgPnZnan;
        public bool EtahgPnZnan
        {
            get
            {
                return this.etahgPnZnan;
            }
            set
            {
                this.Modified = this.etahgPnZnan != value;
                this.etahgPnZnan = value;
            }
        }
        #endregion
        #region EtahgPn
        private double etahgPn;
        public double EtahgPn
        {
            get
            {
                return this.etahgPn;
            }
            set
            {
                this.Modified = this.etahgPn != value;
                this.etahgPn = value;
            }
        }
        #endregion
        #region EtahgPintZnan
        /// <summary>
        /// When false, Izracunaj recomputes EtahgPint from the type row; when true, the entered
        /// value is kept unchecked.
        /// </summary>
        private bool etahgPintZnan;
        public bool EtahgPintZnan
        {
            get
            {
                return this.etahgPintZnan;
            }
            set
            {
                this.Modified = this.etahgPintZnan != value;
                this.etahgPintZnan = value;
            }
        }
        #endregion
        #region EtahgPint
        private double etahgPint;
        public double EtahgPint
        {
            get
            {
                return this.etahgPint;
            }
            set
            {
                this.Modified = this.etahgPint != value;
                this.etahgPint = value;
            }
        }
        #endregion
        #region QPikahglP0Znan
        /// <summary>
        /// When false, Izracunaj recomputes QPikahglP0; when true, the entered value is kept with
        /// no range check.
        /// </summary>
        private bool qPikahglP0Znan;
        public bool QPikahglP0Znan
        {
            get
            {
                return this.qPikahglP0Znan;
            }
            set
            {
                this.Modified = this.qPikahglP0Znan != value;
                this.qPikahglP0Znan = value;
            }
        }
        #endregion
        #region QPikahglP0
        private double qPikahglP0;
        public double QPikahglP0
        {
            get
            {
                return this.qPikahglP0;
            }
            set
            {
                this.Modified = this.qPikahglP0 != value;
                this.qPikahglP0 = value;
            }
        }
        #endregion
        #region EtawgPnZnan
        /// <summary>
        /// When true, EtawgPn is kept and must be nonzero; when false, Izracunaj derives it from
        /// QPikawgPn.
        /// </summary>
        private bool etawgPnZnan;
        public bool EtawgPnZnan
        {
            get
            {
                return this.etawgPnZnan;
            }
            set
            {
                this.Modified = this.etawgPnZnan != value;
                this.etawgPnZnan = value;
            }
        }
        #endregion
        #region EtawgPn
        private double etawgPn;
        public double EtawgPn
        {
            get
            {
                return this.etawgPn;
            }
            set
            {
                this.Modified = this.etawgPn != value;
                this.etawgPn = value;
            }
        }
        #endregion
        #region QPikawgPn
        /// <summary>
        /// Must be nonzero for Izracunaj, which takes its base-10 logarithm to derive EtawgPn.
        /// </summary>
        private double qPikawgPn;
        public double QPikawgPn
        {
            get
            {
                return this.qPikawgPn;
            }
            set
            {
                this.Modified = this.qPikawgPn != value;
                this.qPikawgPn = value;
            }
        }
        #endregion
        #region TipKotlaID
        /// <summary>
        /// The key into TipiKotlov, whose factors drive every derived value in Izracunaj and whose
        /// text TipKotlaOpis shows.
        /// </summary>
        private int tipKotlaID;
        public int TipKotlaID
        {
            get
            {
                return this.tipKotlaID;
            }
            set
            {
                this.Modified = this.tipKotlaID != value;
                this.tipKotlaID = value;
            }
        }
        #endregion
        #region NamestitevToplotnegaGeneratorjaPKNID
        private int namestitevToplotnegaGeneratorjaPKNID;
        public int NamestitevToplotnegaGeneratorjaPKNID
        {
            get
            {
                return this.namestitevToplotnegaGeneratorjaPKNID;
            }
            set
            {
                this.Modified = this.namestitevToplotnegaGeneratorjaPKNID != value;
                this.namestitevToplotnegaGeneratorjaPKNID = value;
            }
        }
        #endregion
        #region BetahgtestPint
        /// <summary>
        /// Each successful Izracunaj run copies this value from the boiler's type row.
        /// </summary>
        private double betahgtestPint;
        public double BetahgtestPint
        {
            get
            {
                return this.betahgtestPint;
            }
            set
            {
                this.Modified = this.betahgtestPint != value;
                this.betahgtestPint = value;
            }
        }
        #endregion
        #region EmisijeCO2
        private double emisijeCO2;

        public double EmisijeCO2
        {
            get { return emisijeCO2; }
            set
            {
                Modified = this.emisijeCO2 != value;
                emisijeCO2 = value;
            }
        }
        #endregion
        #region KolicinaEnergenta
        private double kolicinaEnergenta;

        public double KolicinaEnergenta
        {
            get { return kolicinaEnergenta; }
            set
            {
                Modified = this.kolicinaEnergenta != value;
                kolicinaEnergenta = value;
            }
        }
        #endregion
        #region CenaEnergenta
        private double cenaEnergenta;

        public double CenaEnergenta
        {
            get { return cenaEnergenta; }
            set 
            { 
                Modified = this.cenaEnergenta != value;
                cenaEnergenta = value; 
            }
        }
        #endregion
        #region VrstaGeneratorjaToploteREIID
        private int vrstaGeneratorjaToploteREIID;

        public int VrstaGeneratorjaToploteREIID
        {
            get { return vrstaGeneratorjaToploteREIID; }
            set 
            {
                Modified = this.vrstaGeneratorjaToploteREIID != value;
                vrstaGeneratorjaToploteREIID = value; 
            }
        }
        #endregion
        #region RegulacijaGeneratorjaToploteREIID
        private int regulacijaGeneratorjaToploteREIID;
        public int RegulacijaGeneratorjaToploteREIID
        {
            get { return regulacijaGeneratorjaToploteREIID; }
            set
            {
                Modified = this.regulacijaGeneratorjaToploteREIID != value;
                regulacijaGeneratorjaToploteREIID = value;
            }
        }
        #endregion
        #endregion
        #endregion

        #region Metode
        /// <summary>
        /// Copies every column into its field, replacing a null column with a fixed default. It
        /// writes the fields directly, so Modified, the links and the usage lists are left alone.
        /// ElementID is read without a null check.
        /// </summary>
        protected override void InternalLoadFromRow()
        {
            this.elementID = this.kotelRow.ElementID;
            if (this.kotelRow.IsProjektIDNull())
                this.projektID = 1;
            else
                this.projektID = this.kotelRow.ProjektID;
            // A null zone ID loads as 1, whereas InternalImportFromXML uses -1 for a missing zone.
            if (this.kotelRow.IsConaNamestitveConaIDNull())
                this.conaNamestitveConaID = 1;
            else
                this.conaNamestitveConaID = this.kotelRow.ConaNamestitveConaID;
            if (this.kotelRow.IsElementTipNull())
                this.elementTip = 0;
            else
                this.elementTip = this.kotelRow.ElementTip;
            if (this.kotelRow.IsSifraElementaNull())
                this.sifraElementa = string.Empty;
            else
                this.sifraElementa = this.kotelRow.SifraElementa;
            if (this.kotelRow.IsOpisElementaNull())
                this.opisElementa = string.Empty;
            else
                this.opisElementa = this.kotelRow.OpisElementa;
            // napakaID is the inherited field behind NapakaID; a null column loads as 1.
            if (this.kotelRow.IsNapakaIDNull())
                this.napakaID = 1;
            else
                this.napakaID = this.kotelRow.NapakaID;
            if (this.kotelRow.IsVrstaRegulacijeKotlaPKNIDNull())
                this.vrstaRegulacijeKotlaPKNID = 1;
            else
                this.vrstaRegulacijeKotlaPKNID = this.kotelRow.VrstaRegulacijeKotlaPKNID;
            if (this.kotelRow.IsQPikahgPnNull())
                this.qPikahgPn = 0;
            else
                this.qPikahgPn = this.kotelRow.QPikahgPn;
            if (this.kotelRow.IsQPikahgPintNull())
                this.qPikahgPint = 0;
            else
                this.qPikahgPint = this.kotelRow.QPikahgPint;
            if (this.kotelRow.IsEtahgPnZnanNull())
                this.etahgPnZnan = false;
            else
                this.etahgPnZnan = this.kotelRow.EtahgPnZnan;
            if (this.kotelRow.IsEtahgPnNull())
                this.etahgPn = 0;
            else
                this.etahgPn = this.kotelRow.EtahgPn;
            if (this.kotelRow.IsEtahgPintZnanNull())
                this.etahgPintZnan = false;
            else
                this.etahgPintZnan = this.kotelRow.EtahgPintZnan;
            if (this.kotelRow.IsEtahgPintNull())
                this.etahgPint = 0;
            else
                this.etahgPint = this.kotelRow.EtahgPint;
            if (this.kotelRow.IsQPikahglP0ZnanNull())
                this.qPikahglP0Znan = false;
            else
                this.qPikahglP0Znan = this.kotelRow.QPikahglP0Znan;
            if (this.kotelRow.IsQPikahglP0Null())
                this.qPikahglP0 = 0;
            else
                this.qPikahglP0 = this.kotelRow.QPikahglP0;
            if (this.kotelRow.IsEtawgPnZnanNull())
                this.etawgPnZnan = false;
            else
                this.etawgPnZnan = this.kotelRow.EtawgPnZnan;
            if (this.kotelRow.IsEtawgPnNull())
                this.etawgPn = 0;
            else
                this.etawgPn = this.kotelRow.EtawgPn;
            if (this.kotelRow.IsQPikawgPnNull())
                this.qPikawgPn = 0;
            else
                this.qPikawgPn = this.kotelRow.QPikawgPn;
            // 0 is the default here, and TipKotlaOpis and Izracunaj look that value up in
            // TipiKotlov as it stands.
            if (this.kotelRow.IsTipKotlaIDNull())
                this.tipKotlaID = 0;
            else
                this.tipKotlaID = this.kotelRow.TipKotlaID;
            if (this.kotelRow.IsNamestitevToplotnegaGeneratorjaPKNIDNull())
                this.namestitevToplotnegaGeneratorjaPKNID = 1;
            else
                this.namestitevToplotnegaGeneratorjaPKNID = this.kotelRow.NamestitevToplotnegaGeneratorjaPKNID;
            if (this.kotelRow.IsBetahgtestPintNull())
                this.betahgtestPint = 0;
            else
                this.betahgtestPint = this.kotelRow.BetahgtestPint;
            // A boiler with no stored energent takes the project's first carrier when any are
            // present; otherwise it gets -1.
            if (this.kotelRow.IsEnergentProjektaIDNull())
            {
                if (Projekt.EnergentiProjektaPrisotni)
                    this.energentProjektaID = Projekt.EnergentiProjekta[0].EnergentProjektaID;
                else
                    this.energentProjektaID = -1;
            }
            else
                this.energentProjektaID = this.kotelRow.EnergentProjektaID;

            if (kotelRow.IsEmisijeCO2Null())
                emisijeCO2 = 0;
            else
                emisijeCO2 = kotelRow.EmisijeCO2;

            if (kotelRow.IsKolicinaEnergentaNull())
                kolicinaEnergenta = 0;
            else
                kolicinaEnergenta = kotelRow.KolicinaEnergenta;

            if (kotelRow.IsCenaEnergentaNull())
                cenaEnergenta = 0;
            else
                cenaEnergenta = kotelRow.CenaEnergenta;

            // InternalImportFromXML uses the same default of 6 for a missing value.
            if (kotelRow.IsVrstaGeneratorjaToploteREIIDNull())
                vrstaGeneratorjaToploteREIID = 6;
            else
                vrstaGeneratorjaToploteREIID = kotelRow.VrstaGeneratorjaToploteREIID;

            if (kotelRow.IsRegulacijaGeneratorjaToploteREIIDNull())
                regulacijaGeneratorjaToploteREIID = 1;
            else
                regulacijaGeneratorjaToploteREIID = kotelRow.RegulacijaGeneratorjaToploteREIID;
        }
        /// <summary>
        /// Writes every field back except elementID, which is only read from the row. Only the
        /// energent ID is mapped from -1 to a database null; a zone ID of -1 is stored as -1.
        /// </summary>
        protected override void InternalSaveToRow() 
        {
            kotelRow.ProjektID = this.projektID;
            kotelRow.ConaNamestitveConaID = this.conaNamestitveConaID;
            kotelRow.ElementTip = this.elementTip;
            kotelRow.SifraElementa = this.sifraElementa;
            kotelRow.OpisElementa = this.opisElementa;
            kotelRow.NapakaID = this.napakaID;
            kotelRow.VrstaRegulacijeKotlaPKNID = this.vrstaRegulacijeKotlaPKNID;
            kotelRow.QPikahgPn = this.qPikahgPn;
            kotelRow.QPikahgPint = this.qPikahgPint;
            kotelRow.EtahgPnZnan = this.etahgPnZnan;
            kotelRow.EtahgPn = this.etahgPn;
            kotelRow.EtahgPintZnan = this.etahgPintZnan;
            kotelRow.EtahgPint = this.etahgPint;
            kotelRow.QPikahglP0Znan = this.qPikahglP0Znan;
            kotelRow.QPikahglP0 = this.qPikahglP0;
            kotelRow.EtawgPnZnan = this.etawgPnZnan;
            kotelRow.EtawgPn = this.etawgPn;
            kotelRow.QPikawgPn = this.qPikawgPn;
            kotelRow.TipKotlaID = this.tipKotlaID;
            kotelRow.NamestitevToplotnegaGeneratorjaPKNID = this.namestitevToplotnegaGeneratorjaPKNID;
            kotelRow.BetahgtestPint = this.betahgtestPint;
            // -1 is turned into a null column, so reloading that row then picks the project's
            // first carrier, if there is one.
            if (energentProjektaID == -1)
                kotelRow.SetEnergentProjektaIDNull();
            else
                kotelRow.EnergentProjektaID = this.energentProjektaID;

            kotelRow.CenaEnergenta = cenaEnergenta;
            kotelRow.EmisijeCO2 = emisijeCO2;
            kotelRow.KolicinaEnergenta = kolicinaEnergenta;
            kotelRow.VrstaGeneratorjaToploteREIID = vrstaGeneratorjaToploteREIID;
            kotelRow.RegulacijaGeneratorjaToploteREIID = regulacijaGeneratorjaToploteREIID;
        }

        /// <summary>
        /// Builds a &lt;Kotel&gt; element with one child per field, in a fixed order, and attaches
        /// it to parentElement only after all the children exist. Numbers and booleans go through
        /// XmlConvert, so the text does not depend on the current culture. An ID equal to -1
        /// becomes a childless element, which import treats as empty.
        /// </summary>
        protected override void InternalExportToXML(XmlElement parentElement)
        {
            // Nodes must be created by the owner document of the element they are appended to;
            // otherwise AppendChild throws.
            XmlElement el = parentElement.OwnerDocument.CreateElement("Kotel");
            XmlElement ch;
            //elementID
            ch = el.OwnerDocument.CreateElement("ElementID");
            if (ElementID != -1)
                ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
            el.AppendChild(ch);
            //projektID
            ch = el.OwnerDocument.CreateElement("ProjektID");
            if (ProjektID != -1)
                ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
            el.AppendChild(ch);
            //conaNamestitveConaID
            ch = el.OwnerDocument.CreateElement("ConaNamestitveConaID");
            if (ConaNamestitveConaID != -1)
                ch.AppendChild(el.OwnerDocument.CreateTextNode(
                                            XmlConvert.ToString(ConaNamestitveConaID)));
            el.AppendChild(ch);
            //elementTip
            ch = el.OwnerDocument.CreateElement("ElementTip");
            // ElementTip and ProjektID are written here, but InternalImportFromXML never reads
            // them back.
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementTip)));
            el.AppendChild(ch);
            //sifraElementa
            ch = el.OwnerDocument.CreateElement("SifraElementa");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(SifraElementa));
            el.AppendChild(ch);
            //opisElementa
            ch = el.OwnerDocument.CreateElement("OpisElementa");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(OpisElementa));
            el.AppendChild(ch);
            //napakaID
            ch = el.OwnerDocument.CreateElement("NapakaID");
            // An error code of -1 is exported as empty, and import reads that as the default 1.
            if (NapakaID != -1)
                ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
            el.AppendChild(ch);
            //vrstaRegulacijeKotlaPKNID
            ch = el.OwnerDocument.CreateElement("VrstaRegulacijeKotlaPKNID");
            if (VrstaRegulacijeKotlaPKNID != -1)
                ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(VrstaRegulacijeKotlaPKNID)));
            el.AppendChild(ch);
            //qPikahgPn
            ch = el.OwnerDocument.CreateElement("QPikahgPn");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPikahgPn)));
            el.AppendChild(ch);
            //qPikahgPint
            ch = el.OwnerDocument.CreateElement("QPikahgPint");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPikahgPint)));
            el.AppendChild(ch);
            //etahgPnZnan
            ch = el.OwnerDocument.CreateElement("EtahgPnZnan");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(EtahgPnZnan)));
            el.AppendChild(ch);
            //etahgPn
            ch = el.OwnerDocument.CreateElement("EtahgPn");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(EtahgPn)));
            el.AppendChild(ch);
            //etahgPintZnan
            ch = el.OwnerDocument.CreateElement("EtahgPintZnan");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(EtahgPintZnan)));
            el.AppendChild(ch);
            //etahgPint
            ch = el.OwnerDocument.CreateElement("EtahgPint");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(EtahgPint)));
            el.AppendChild(ch);
            //qPikahglP0Znan
            ch = el.OwnerDocument.CreateElement("QPikahglP0Znan");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPikahglP0Znan)));
            el.AppendChild(ch);
            //qPikahglP0
            ch = el.OwnerDocument.CreateElement("QPikahglP0");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPikahglP0)));
            el.AppendChild(ch);
            //etawgPnZnan
            ch = el.OwnerDocument.CreateElement("EtawgPnZnan");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(EtawgPnZnan)));
            el.AppendChild(ch);
            //etawgPn
            ch = el.OwnerDocument.CreateElement("EtawgPn");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(EtawgPn)));
            el.AppendChild(ch);
            //qPikawgPn
            ch = el.OwnerDocument.CreateElement("QPikawgPn");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(QPikawgPn)));
            el.AppendChild(ch);
            //tipKotlaID
            ch = el.OwnerDocument.CreateElement("TipKotlaID");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(TipKotlaID)));
            el.AppendChild(ch);
            //namestitevToplotnegaGeneratorjaPKNID
            ch = el.OwnerDocument.CreateElement("NamestitevToplotnegaGeneratorjaPKNID");
            if (NamestitevToplotnegaGeneratorjaPKNID != -1)
                ch.AppendChild(el.OwnerDocument.CreateTextNode(
                                            XmlConvert.ToString(NamestitevToplotnegaGeneratorjaPKNID)));
            el.AppendChild(ch);
            //betahgtestPint
            ch = el.OwnerDocument.CreateElement("BetahgtestPint");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(BetahgtestPint)));
            el.AppendChild(ch);
            //emisijeCO2
            ch = el.OwnerDocument.CreateElement("EmisijeCO2");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(EmisijeCO2)));
            el.AppendChild(ch);
            //energentProjektaID
            ch = el.OwnerDocument.CreateElement("EnergentProjektaID");
            // An empty element here reads back as -1 on import, so the absence of a carrier
            // survives a round trip.
            if (EnergentProjektaID != -1)
                ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(EnergentProjektaID)));
            el.AppendChild(ch);
            //kolicinaEnergenta
            ch = el.OwnerDocument.CreateElement("KolicinaEnergenta");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(KolicinaEnergenta)));
            el.AppendChild(ch);
            //cenaEnergenta
            ch = el.OwnerDocument.CreateElement("CenaEnergenta");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(CenaEnergenta)));
            el.AppendChild(ch);
            //VrstaGeneratorjaToploteREIID
            ch = el.OwnerDocument.CreateElement("VrstaGeneratorjaToploteREIID");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(VrstaGeneratorjaToploteREIID)));
            el.AppendChild(ch);
            //RegulacijaGeneratorjaToploteREIID
            ch = el.OwnerDocument.CreateElement("RegulacijaGeneratorjaToploteREIID");
            ch.AppendChild(el.OwnerDocument.CreateTextNode(XmlConvert.ToString(RegulacijaGeneratorjaToploteREIID)));
            el.AppendChild(ch);
            // The boiler element is attached to the parent last, after all its children have been
            // added.
            parentElement.AppendChild(el);
            
        }
        /// <summary>
        /// Each value is read by element name. A missing or empty element gives a default, and the
        /// fields are set directly, without going through the setters. The zone and energent IDs
        /// are translated through importHelper into the IDs of the importing project, but the link
        /// objects are not resolved here. A non-empty element with malformed text makes XmlConvert
        /// throw.
        /// </summary>
        protected override void InternalImportFromXML(XmlElement element,
                                                        XMLImportHelper importHelper)
        {
            XmlElement ch = null;

            // ElementID has to be present and numeric or empty; a missing element throws here. The
            // old ID is mapped to this element's current ID for other imported elements.
            ch = (XmlElement)element.SelectSingleNode("ElementID");
            if (!string.IsNullOrEmpty(ch.InnerText))
                importHelper.AddElementIDMapping(XmlConvert.ToInt32(ch.InnerText), ElementID);

            // The code and the description are read before the log line below, so SkupenOpis in
            // that message already shows the imported values.
            ch = (XmlElement)element.SelectSingleNode("SifraElementa");
            if (ch != null)
            {
                if (ch.IsEmpty)
                    this.sifraElementa = string.Empty;
                else
                    this.sifraElementa = ch.InnerText;
            }
            else
                this.sifraElementa = string.Empty;

            ch = (XmlElement)element.SelectSingleNode("OpisElementa");
            if (ch != null)
            {
                if (ch.IsEmpty)
                    this.opisElementa = string.Empty;
                else
                    this.opisElementa = ch.InnerText;
            }
            else
                this.opisElementa = string.Empty;

            importHelper.AddLogMessage(String.Format("Uvažanje kotla: {0}", SkupenOpis));

            // A missing or empty zone gives -1, not the 1 that InternalLoadFromRow uses for a null
            // column; otherwise the old ID is mapped to the new one.
            ch = (XmlElement)element.SelectSingleNode("ConaNamestitveConaID");
            this.conaNamestitveConaID = -1;
            if (ch != null && !ch.IsEmpty)
                this.conaNamestitveConaID = importHelper.GetNewConaID(XmlConvert.ToInt32(ch.InnerText));
            
            ch = (XmlElement)element.SelectSingleNode("NapakaID");
            // The default is set before the element is checked, so a missing or empty element
            // keeps 1.
            this.napakaID = 1;
            if (ch != null && !ch.IsEmpty)
                this.napakaID = XmlConvert.ToInt32(ch.InnerText);
            ch = (XmlElement)element.SelectSingleNode("VrstaRegulacijeKotlaPKNID");
            this.vrstaRegulacijeKotlaPKNID = 1;
            if (ch != null && !ch.IsEmpty)
                this.vrstaRegulacijeKotlaPKNID = XmlConvert.ToInt32(ch.InnerText);
            ch = (XmlElement)element.SelectSingleNode("QPikahgPn");
            this.qPikahgPn = 0;
            if (ch != null && !ch.IsEmpty)
                this.qPikahgPn = XmlConvert.ToDouble(ch.InnerText);
            ch = (XmlElement)element.SelectSingleNode("QPikahgPint");
            this.qPikahgPint = 0;
            if (ch != null && !ch.IsEmpty)
                this.qPikahgPint = XmlConvert.ToDouble(ch.InnerText);
            ch = (XmlElement)element.SelectSingleNode("EtahgPnZnan");
            this.etahgPnZnan = false;
            if (ch != null && !ch.IsEmpty)
                this.etahgPnZnan = XmlConvert.ToBoolean(ch.InnerText);
            ch = (XmlElement)element.SelectSingleNode("EtahgPn");
            this.etahgPn = 0;
            if (ch != null && !ch.IsEmpty)
                this.etahgPn = XmlConvert.ToDouble(ch.InnerText);
            ch = (XmlElement)element.SelectSingleNode("EtahgPintZnan");
            this.etahgPintZnan = false;
            if (ch != null && !ch.IsEmpty)
                this.etahgPintZnan = XmlConvert.ToBoolean(ch.InnerText);
            ch = (XmlElement)element.SelectSingleNode("EtahgPint");
            this.etahgPint = 0;
            if (ch != null && !ch.IsEmpty)
                this.etahgPint = XmlConvert.ToDouble(ch.InnerText);
            ch = (XmlElement)element.SelectSingleNode("QPikahglP0Znan");
            this.qPikahglP0Znan = false;
            if (ch != null && !ch.IsEmpty)
                this.qPikahglP0Znan = XmlConvert.ToBoolean(ch.InnerText);
            ch = (XmlElement)element.SelectSingleNode("QPikahglP0");
            this.qPikahglP0 = 0;
            if (ch != null && !ch.IsEmpty)
                this.qPikahglP0 = XmlConvert.ToDouble(ch.InnerText);
            ch = (XmlElement)element.SelectSingleNode("EtawgPnZnan");
            this.etawgPnZnan = false;
            if (ch != null && !ch.IsEmpty)
                this.etawgPnZnan = XmlConvert.ToBoolean(ch.InnerText);
            ch = (XmlElement)element.SelectSingleNode("EtawgPn");
            this.etawgPn = 0;
            if (ch != null && !ch.IsEmpty)
                this.etawgPn = XmlConvert.ToDouble(ch.InnerText);
            ch = (XmlElement)element.SelectSingleNode("QPikawgPn");
            this.qPikawgPn = 0;
            if (ch != null && !ch.IsEmpty)
                this.qPikawgPn = XmlConvert.ToDouble(ch.InnerText);
            ch = (XmlElement)element.SelectSingleNode("TipKotlaID");
            // A missing type gives 0, the same default that InternalLoadFromRow uses for a null
            // column.
            this.tipKotlaID = 0;
            if (ch != null && !ch.IsEmpty)
                this.tipKotlaID = XmlConvert.ToInt32(ch.InnerText);
            ch = (XmlElement)element.SelectSingleNode("NamestitevToplotnegaGeneratorjaPKNID");
            if (ch != null)
                if (ch.IsEmpty)
                    this.namestitevToplotnegaGeneratorjaPKNID = 1;
                else
                    this.namestitevToplotnegaGeneratorjaPKNID = XmlConvert.ToInt32(ch.InnerText);
            else
                this.namestitevToplotnegaGeneratorjaPKNID = 1;
            ch = (XmlElement)element.SelectSingleNode("BetahgtestPint");
            if (ch != null)
                if (ch.IsEmpty)
                    this.betahgtestPint = 0;
                else
                    this.betahgtestPint = XmlConvert.ToDouble(ch.InnerText);
            else
                this.betahgtestPint = 0;
            // The old carrier ID is mapped to the importing project's carrier; an empty or missing
            // element gives -1, and no first-carrier default is applied as on load.
            ch = (XmlElement)element.SelectSingleNode("EnergentProjektaID");
            if (ch != null)
            {
                if (ch.IsEmpty)
                    this.energentProjektaID = -1;
                else
                    this.energentProjektaID = importHelper.GetNewEnergentProjektaID(
                                                                XmlConvert.ToInt32(ch.InnerText));
            }
            else
                this.energentProjektaID = -1;

            ch = (XmlElement)element.SelectSingleNode("EmisijeCO2");
            if (ch != null)
            {
                if (ch.IsEmpty)
                    emisijeCO2 = 0;
                else
                    emisijeCO2 = XmlConvert.ToDouble(ch.InnerText);
            }
            else
                emisijeCO2 = 0;

            ch = (XmlElement)element.SelectSingleNode("KolicinaEnergenta");
            if (ch != null)
            {
                if (ch.IsEmpty)
                    kolicinaEnergenta = 0;
                else
                    kolicinaEnergenta = XmlConvert.ToDouble(ch.InnerText);
            }
            else
                kolicinaEnergenta = 0;

            ch = (XmlElement)element.SelectSingleNode("CenaEnergenta");
            if (ch != null)
            {
                if (ch.IsEmpty)
                    cenaEnergenta = 0;
                else
                    cenaEnergenta = XmlConvert.ToDouble(ch.InnerText);
            }
            else
                cenaEnergenta = 0;

            ch = (XmlElement)element.SelectSingleNode("VrstaGeneratorjaToploteREIID");
            // The same default of 6 as on load; a present, non-empty element overrides it.
            vrstaGeneratorjaToploteREIID = 6;
            if (ch != null && !ch.IsEmpty)
                vrstaGeneratorjaToploteREIID = XmlConvert.ToInt32(ch.InnerText);

            ch = (XmlElement)element.SelectSingleNode("RegulacijaGeneratorjaToploteREIID");
            regulacijaGeneratorjaToploteREIID = 1;
            if (ch != null && !ch.IsEmpty)
                regulacijaGeneratorjaToploteREIID = XmlConvert.ToInt32(ch.InnerText);

        }
       
        #endregion
    }
}
