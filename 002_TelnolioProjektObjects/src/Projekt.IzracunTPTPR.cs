/*
 * Runs the full project calculation: it checks the project data, computes each zone with its
 * envelope, ground, basement and ventilation elements, then the heat generators, cooling
 * generators and solar receivers, and returns false if any of them reports failure. After a second
 * pass over the zones it resets the project totals and sums the zone values into them. It then
 * derives limit values from lookup rows in SifrantiDataSet, converts energy into primary energy,
 * CO2 and cost per energent, and narrows izpolnjujeZahtevePravilnika by comparing computed values
 * with those limits. Zone results must exist before the sums, and the limits must exist before the
 * compliance check. Flags decide whether progress text, error dialogs and SaveToRow are used.
 */
using System;
using System.Windows.Forms;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
	public partial class Projekt
	{
		/// <summary>
		/// Returns true only when the whole chain of calculations finishes. It returns false when
		/// project data or any element fails, or when an exception is caught. reportProgress sends
		/// status text, reportNapake shows a dialog and the error list on failure, and saveProject
		/// writes the project through SaveToRow on both the success path and the element-failure
		/// paths.
		/// </summary>
		private bool IzracunajCelotenProjektPravilnikTPTPR(bool reportProgress, bool reportNapake, bool saveProject, int iteracijaMaxKorakov, double iteracijaEps)
		{
			// Any exception thrown below, including one from a lookup or an indexed access, lands
			// in the catch at the end. That catch shows the exception and returns false without
			// saving.
			try
			{
                // The error id, stored errors and monthly result containers are reset before any
                // checks run, so errors and monthly values from an earlier run are not mixed with
                // this one.
                this.NapakaID = 0;
                this.BrisiNapakeProjekta();
                this.PripraviMesecneRezultateProjekta();
                // If the project-level data fails, nothing is computed. The project stays marked
                // for recalculation, is optionally saved, and the method returns false.
                if (!this.IzracunajPodatkeOProjektu())
                {
                    // PreracunajProjekt stays true on every failure path. It is set to false only
                    // after all calculations succeed, further down.
                    this.PreracunajProjekt = true;
                    if (saveProject)
                    {
                        if (reportProgress)
                        {
                            this.IzracunReportProgress("Shranjevanje projekta...");
                        }
                        this.SaveToRow();
                    }
                    if (reportNapake)
                    {
                        MessageBox.Show("Preračun projekta ni uspešno zaključen, ker imajo nekateri elementi napake!", "Preračun projekta", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.PrikaziNapake();
                    }
                    return false;
                }
                if (reportProgress)
                {
                    this.IzracunReportProgress("Preračun projekta poteka");
                }
                // flag collects the results of every element calculation. It starts true and turns
                // false as soon as any Izracunaj or IzracunajPodatkeOConi call returns false.
                bool flag = true;
                foreach (Cona cona in Cone)
                {
                    // The non-short-circuit & means every zone is still computed after one fails,
                    // so all elements get their own errors recorded instead of stopping at the
                    // first. For example, true & false gives false, yet the next call still runs.
                    flag = (cona.IzracunajPodatkeOConi() & flag);
                    // Application.DoEvents processes pending window messages between steps, so the
                    // form keeps redrawing during a long calculation. Events handled here run in
                    // the middle of this method.
                    Application.DoEvents();
                    // DolociPrimankljajDDCone runs for a zone even when IzracunajPodatkeOConi has
                    // just failed for it, because the result only feeds flag.
                    cona.DolociPrimankljajDDCone();
                    Application.DoEvents();
                }
                // Inside each zone, the envelope, ground, raised floor, heated and unheated
                // basement elements and both ventilation methods are computed first. IzracunajCono
                // then runs for that zone, after all of its elements.
                foreach (Cona cona2 in Cone)
                {
                    foreach (ConaObjects.OvojStavbe ovojStavbe in cona2.OvojiStavbe)
                    {
                        flag = (ovojStavbe.Izracunaj() & flag);
                        Application.DoEvents();
                    }
                    foreach (ConaObjects.TlaNaTerenu tlaNaTerenu in cona2.TlaNaTerenu)
                    {
                        flag = (tlaNaTerenu.Izracunaj() & flag);
                        Application.DoEvents();
                    }
                    foreach (ConaObjects.TlaDvignjenaNadTeren tlaDvignjenaNadTeren in cona2.TlaDvignjenaNadTeren)
                    {
                        flag = (tlaDvignjenaNadTeren.Izracunaj() & flag);
                        Application.DoEvents();
                    }
                    foreach (ConaObjects.OgrevanaKlet ogrevanaKlet in cona2.OgrevaneKleti)
                    {
                        flag = (ogrevanaKlet.Izracunaj() & flag);
                        Application.DoEvents();
                    }
                    foreach (ConaObjects.NeogrevanaKlet neogrevanaKlet in cona2.NeogrevaneKleti)
                    {
                        flag = (neogrevanaKlet.Izracunaj() & flag);
                        Application.DoEvents();
                    }
                    foreach (ConaObjects.PrezracevalneIzgubeMetodaA prezracevalneIzgubeMetodaA in cona2.PrezracevalneIzgubeMetodaA)
                    {
                        flag = (prezracevalneIzgubeMetodaA.Izracunaj() & flag);
                        Application.DoEvents();
                    }
                    foreach (ConaObjects.PrezracevalneIzgubeMetodaB prezracevalneIzgubeMetodaB in cona2.PrezracevalneIzgubeMetodaB)
                    {
                        flag = (prezracevalneIzgubeMetodaB.Izracunaj() & flag);
                        Application.DoEvents();
                    }
                    cona2.IzracunajCono(reportProgress);
                    Application.DoEvents();
                }
                // Cooling generators, then heat generators, then solar receivers are computed only
                // after every zone has been processed once.
                foreach (GeneratorHlada generatorHlada in GeneratorjiHlada)
                {
                    flag = (generatorHlada.Izracunaj() & flag);
                    Application.DoEvents();
                }
                foreach (GeneratorToplote generatorToplote in GeneratorjiToplote)
                {
                    flag = (generatorToplote.Izracunaj() & flag);
                    Application.DoEvents();
                }
                foreach (SprejemnikSoncneEnergije sprejemnikSoncneEnergije in SprejemnikiSoncneEnergije)
                {
                    flag = (sprejemnikSoncneEnergije.Izracunaj() & flag);
                    Application.DoEvents();
                }
                // An element failure takes the same path as a project data failure: mark for
                // recalculation, optionally save, optionally report, and return false.
                if (!flag)
                {
                    this.PreracunajProjekt = true;
                    if (saveProject)
                    {
                        if (reportProgress)
                        {
                            this.IzracunReportProgress("Shranjevanje projekta...");
                        }
                        this.SaveToRow();
                    }
                    if (reportNapake)
                    {
                        MessageBox.Show("Preračun projekta ni uspešno zaključen, ker imajo nekateri elementi napake!", "Preračun projekta", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.PrikaziNapake();
                    }
                    return false;
                }
                // IzracunajCono runs a second time for each zone, after the generators and solar
                // receivers have been computed. The zone values summed below come from this second
                // pass.
                foreach (Cona cona3 in Cone)
                {
                    cona3.IzracunajCono(reportProgress);
                    Application.DoEvents();
                }
                // Every total that is later built with += is set to zero here. Without this reset,
                // a repeated calculation would add onto the previous run's totals.
                this.TemperaturniPrimankljaj = this.LetniTemperaturniPrimankljaj;
                this.BrutoOgrevanaProstornina = 0.0;
                this.NetoOgrevanaProstornina = 0.0;
                this.UporabnaPovrsinaStavbe = 0.0;
                this.CelotnaZunanjaPovrsinaOvojNeprozorniElementi = 0.0;
                this.CelotnaZunanjaPovrsinaOvojProzorniElementi = 0.0;
                this.CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren = 0.0;
                this.CelotnaZunanjaPovrsinaTlaNaTerenu = 0.0;
                this.CelotnaZunanjaPovrsinaOgrevanaKlet = 0.0;
                this.CelotnaZunanjaPovrsinaNeogrevanaKlet = 0.0;
                this.Cm = 0.0;
                this.HtradjOvojStavbe = 0.0;
                this.HtradjLinijskiToplotniMostovi = 0.0;
                this.HtradjTockovniToplotniMostovi = 0.0;
                this.HtradjTlaDvignjenaNadTeren = 0.0;
                this.HtradjTlaNaTerenu = 0.0;
                this.HtradjOgrevanaKlet = 0.0;
                this.HtradjNeogrevanaKlet = 0.0;
                this.HveadjMetodaA = 0.0;
                this.HveadjMetodaB = 0.0;
                this.Fiintmn = 0.0;
                this.Fiintmnu = 0.0;
                this.Fisol = 0.0;
                this._tauH = 0.0;
                this._tauC = 0.0;
                this._aH = 0.0;
                this._aC = 0.0;
                this.Qfl = 0.0;
                this.FiVTMax = 0.0;
                this.FiVVMax = 0.0;
                this.FiVLMax = 0.0;
                this.UmMax = 0.0;
                this.FiVCMax = 0.0;
                this.PVHMax = 0.0;
                this.PVCeMax = 0.0;
                this.Um = 0.0;
                this.QPE = 0.0;
                this.QHPE = 0.0;
                this.QCPE = 0.0;
                this.EmisijeCO2 = 0.0;
                this.EmisijeCO2NaEnotoOgrevaneProstornine = 0.0;
                this.EmisijeCO2NaEnotoUporabnePovrsine = 0.0;
                this.CenaEnergentov = 0.0;
                this.TemperaturniPrimankljaj = this.LetniTemperaturniPrimankljaj;
                this.FiVL = 0.0;
                this.FiVC = 0.0;
                this.PrezracevanjeN = 0.0;
                this.PrezracevanjeEta = 0.0;
                this.Fii = 0.0;
                this.FiTi = 0.0;
                this.FiVi = 0.0;
                this.FiVV = 0.0;
                this.FiVT = 0.0;
                // Each zone adds its areas, volumes, heat transfer coefficients, Um and specific
                // loads into the project totals. The order of the zones does not affect the sums.
                foreach (Cona cona4 in Cone)
                {
                    this.CelotnaZunanjaPovrsinaOvojNeprozorniElementi += cona4.CelotnaZunanjaPovrsinaOvojNeprozorniElementi;
                    this.CelotnaZunanjaPovrsinaOvojProzorniElementi += cona4.CelotnaZunanjaPovrsinaOvojProzorniElementi;
                    this.CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren += cona4.CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren;
                    this.CelotnaZunanjaPovrsinaTlaNaTerenu += cona4.CelotnaZunanjaPovrsinaTlaNaTerenu;
                    this.CelotnaZunanjaPovrsinaOgrevanaKlet += cona4.CelotnaZunanjaPovrsinaOgrevanaKlet;
                    this.CelotnaZunanjaPovrsinaNeogrevanaKlet += cona4.CelotnaZunanjaPovrsinaNeogrevanaKlet;
                    this.BrutoOgrevanaProstornina += cona4.BrutoOgrevanaProstornina;
                    this.NetoOgrevanaProstornina += cona4.NetoOgrevanaProstornina;
                    this.UporabnaPovrsinaStavbe += cona4.UporabnaPovrsina;
                    this.Cm += cona4.Cm;
                    this.HtradjOvojStavbe += cona4.HtradjOvojStavbe;
                    this.HtradjLinijskiToplotniMostovi += cona4.HtradjLinijskiToplotniMostovi;
                    this.HtradjTockovniToplotniMostovi += cona4.HtradjTockovniToplotniMostovi;
                    this.HtradjTlaDvignjenaNadTeren += cona4.HtradjTlaDvignjenaNadTeren;
                    this.HtradjTlaNaTerenu += cona4.HtradjTlaNaTerenu;
                    this.HtradjOgrevanaKlet += cona4.HtradjOgrevanaKlet;
                    this.HtradjNeogrevanaKlet += cona4.HtradjNeogrevanaKlet;
                    this.HveadjMetodaA += cona4.HveadjMetodaA;
                    this.HveadjMetodaB += cona4.HveadjMetodaB;
                    this.Um += cona4.Um;
                    this.FiVL += cona4.FiVL;
                    this.FiVC += cona4.FiVC;
                    // Air change and efficiency are taken only from zones that use method A, and
                    // only from their first method-A entry. Zones without method A add nothing
                    // here but still count in the division below.
                    if (cona4.PrezracevalneIzgubeMetodaAIzbrane)
                    {
                        this.PrezracevanjeN += cona4.PrezracevalneIzgubeMetodaA[0].StopnjaIzmenjaveZraka;
                        this.PrezracevanjeEta += cona4.PrezracevalneIzgubeMetodaA[0].Izkoristek;
                    }
                    this.Fii += cona4.Fii;
                    this.FiTi += cona4.FiTi;
                    this.FiVi += cona4.FiVi;
                    this.FiVT += cona4.FiVT;
                    this.FiVV += cona4.FiVV;
                }
                // Both sums are averaged over all zones, so zones without method A count as zero.
                // For example, two zones where one has a change rate of 0.6 give PrezracevanjeN =
                // 0.3. With an empty Cone list, 0.0 / 0 gives NaN in double arithmetic.
                this.PrezracevanjeN /= Cone.Count;
                this.PrezracevanjeEta /= Cone.Count;
                // Only when NacinUpostevanjaToplotnihMostovID is 2 does Um get a flat addition. It
                // is 0.05 when NamembnostStavbeID is 1 and 0.1 when it is 2 or more; any other id
                // leaves Um unchanged.
                if (this.NacinUpostevanjaToplotnihMostovID == 2)
                {
                    if (this.NamembnostStavbeID == 1)
                    {
                        this.Um += 0.05;
                    }
                    else if (this.NamembnostStavbeID >= 2)
                    {
                        this.Um += 0.1;
                    }
                }
                // The total outer area is the sum of the six area kinds accumulated from the
                // zones. It later becomes the numerator of FaktorOblike.
                this.CelotnaZunanjaPovrsina = this.CelotnaZunanjaPovrsinaOvojNeprozorniElementi + this.CelotnaZunanjaPovrsinaOvojProzorniElementi + this.CelotnaZunanjaPovrsinaNeogrevanaKlet + this.CelotnaZunanjaPovrsinaOgrevanaKlet + this.CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren + this.CelotnaZunanjaPovrsinaTlaNaTerenu;
                // Htradj adds the envelope, both thermal bridge kinds, both basement kinds and
                // both floor kinds.
                this.Htradj = this.HtradjLinijskiToplotniMostovi + this.HtradjNeogrevanaKlet + this.HtradjOgrevanaKlet + this.HtradjOvojStavbe + this.HtradjTlaDvignjenaNadTeren + this.HtradjTlaNaTerenu + this.HtradjTockovniToplotniMostovi;
                this.HveadjMetodaA = 0.0;
                this.HveadjMetodaB = 0.0;
                this.Hveadj = 0.0;
                this.Fiintmn = 0.0;
                this.Fiintmnu = 0.0;
                this.Fisol = 0.0;
                this.HtCrtica = 0.0;
                // A zero gross heated volume would divide by zero, so the shape factor is forced
                // to 0. For example, 500 m² of area over 1000 m³ gives FaktorOblike = 0.5.
                if (this.BrutoOgrevanaProstornina == 0.0)
                {
                    this.FaktorOblike = 0.0;
                }
                else
                {
                    this.FaktorOblike = this.CelotnaZunanjaPovrsina / this.BrutoOgrevanaProstornina;
                }
                this.QHndVemax = 0.0;
                this.QfVeMax = 0.0;
                this.QHnd = 0.0;
                this.QCnd = 0.0;
                this.QHtr = 0.0;
                this.QCtr = 0.0;
                this.QHve = 0.0;
                this.QCve = 0.0;
                this.QHveMetodaA = 0.0;
                this.QCveMetodaA = 0.0;
                this.QHveMetodaB = 0.0;
                this.QCveMetodaB = 0.0;
                this.QHint = 0.0;
                this.QCint = 0.0;
                this.QHintMetodaA = 0.0;
                this.QCintMetodaA = 0.0;
                this.QHintMetodaB = 0.0;
                this.QCintMetodaB = 0.0;
                this.QHgn = 0.0;
                this.QCgn = 0.0;
                this.QHht = 0.0;
                this.QCht = 0.0;
                this.QHsol = 0.0;
                this.QCsol = 0.0;
                this.Qfl = 0.0;
                // Each monthly entry is reset and then gets the sum of the zones' monthly Um for
                // the same index. This assumes every zone's MesecniRezultati has at least as many
                // entries as the project's list.
                for (int i = 0; i < MesecniRezultati.Count; i++)
                {
                    MesecniRezultati[i].PrimankljajDD = 0.0;
                    MesecniRezultati[i].QHtr = 0.0;
                    MesecniRezultati[i].QCtr = 0.0;
                    MesecniRezultati[i].QHve = 0.0;
                    MesecniRezultati[i].QHveMetodaA = 0.0;
                    MesecniRezultati[i].QHveMetodaB = 0.0;
                    MesecniRezultati[i].QCve = 0.0;
                    MesecniRezultati[i].QCveMetodaA = 0.0;
                    MesecniRezultati[i].QCveMetodaB = 0.0;
                    MesecniRezultati[i].QHint = 0.0;
                    MesecniRezultati[i].QHintMetodaA = 0.0;
                    MesecniRezultati[i].QHintMetodaB = 0.0;
                    MesecniRezultati[i].QCint = 0.0;
                    MesecniRezultati[i].QCintMetodaA = 0.0;
                    MesecniRezultati[i].QCintMetodaB = 0.0;
                    MesecniRezultati[i].QHsol = 0.0;
                    MesecniRezultati[i].QCsol = 0.0;
                    MesecniRezultati[i].QHht = 0.0;
                    MesecniRezultati[i].QCht = 0.0;
                    MesecniRezultati[i].QHgn = 0.0;
                    MesecniRezultati[i].QCgn = 0.0;
                    MesecniRezultati[i].QHnd = 0.0;
                    MesecniRezultati[i].QCnd = 0.0;
                    MesecniRezultati[i].Wlight = 0.0;
                    MesecniRezultati[i].Qlf = 0.0;
                    MesecniRezultati[i].Qlaux = 0.0;
                    MesecniRezultati[i].Qfl = 0.0;
                    MesecniRezultati[i].FiVTMax = 0.0;
                    MesecniRezultati[i].FiVVMax = 0.0;
                    MesecniRezultati[i].FiVLMax = 0.0;
                    MesecniRezultati[i].UmMax = 0.0;
                    MesecniRezultati[i].FiVCMax = 0.0;
                    MesecniRezultati[i].PVHMax = 0.0;
                    MesecniRezultati[i].PVCeMax = 0.0;
                    MesecniRezultati[i].Um = 0.0;
                    MesecniRezultati[i].QPE = 0.0;
                    MesecniRezultati[i].EmisijeCO2 = 0.0;
                    MesecniRezultati[i].EmisijeCO2NaEnotoOgrevaneProstornine = 0.0;
                    MesecniRezultati[i].EmisijeCO2NaEnotoUporabnePovrsine = 0.0;
                    MesecniRezultati[i].QCPE = 0.0;
                    MesecniRezultati[i].QHPE = 0.0;
                    MesecniRezultati[i].CenaEnergentov = 0.0;
                    foreach (Cona cona5 in Cone)
                    {
                        this.MesecniRezultati[i].Um += cona5.MesecniRezultati[i].Um;
                    }
                }
                // The limit grows linearly with the shape factor. For example, FaktorOblike 0.5
                // gives 2 + 5 = 7. FiVLMax adds the ventilation part, for example 0.1 · 0.5 · 20 =
                // 1 when PrezracevanjeN is 0.5 and DeltaThetah is 20, giving 8.
                this.FiVTMax = 2.0 + 10.0 * this.FaktorOblike;
                this.FiVVMax = 0.1 * this.PrezracevanjeN * this.DeltaThetah;
                this.FiVLMax = this.FiVTMax + this.FiVVMax;
                // The product is checked because it is the divisor. With FaktorOblike 0.5 and
                // DeltaThetah 20, UmMax = (2 + 5) / (0.5 · 20) = 0.7. If either value is zero,
                // UmMax becomes 0.
                if (this.FaktorOblike * this.DeltaThetah == 0.0)
                {
                    this.UmMax = 0.0;
                }
                else
                {
                    this.UmMax = (2.0 + 10.0 * this.FaktorOblike) / (this.FaktorOblike * this.DeltaThetah);
                }
                // The cooling load limit is a fixed 24, independent of the geometry.
                this.FiVCMax = 24.0;
                this.PVHMax = 0.0;
                this.PVCeMax = 0.0;
                // The cooling limit is computed only for exactly one cooling generator that has no
                // error. With none, several, or a failed one, PVCeMax stays 0.
                if (GeneratorjiHlada.Count == 1 && GeneratorjiHlada[0].NapakaID == 0)
                {
                    foreach (DataSets.SifrantiDataSet.VrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow vrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow in this.SifrantiDataSet.VrsteGeneratorjaHlada.FindByVrstaGeneratorjaHladaID(GeneratorjiHlada[0].VrstaGeneratorjaHladaID).GetVrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRows())
                    {
                        // A lookup row matches when MinMoc ≤ Moc < MaxMoc. The first matching row
                        // ends the loop, and if its EER is 0 the limit stays 0 to avoid a division
                        // by zero. For example, a volume of 1000 m³ with EER 3 gives 1.05 · 24 ·
                        // 1000 / 3 / 1000 = 8.4.
                        if (GeneratorjiHlada[0].Moc >= vrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow.MinMoc && GeneratorjiHlada[0].Moc < vrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow.MaxMoc)
                        {
                            if (vrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow.EER == 0.0)
                            {
                                break;
                            }
                            this.PVCeMax = 1.05 * this.FiVCMax * this.BrutoOgrevanaProstornina / vrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow.EER / 1000.0;
                            break;
                        }
                    }
                }
                // This is the same single-generator rule for heat. The matching row's etagh scales
                // the limit. With FiVTMax 7, FiVVMax 1, a volume of 1000 and etagh 0.9: 1.05 · (7
                // + 1 + 6) · 1000 / 0.9 / 1000 ≈ 16.33.
                if (GeneratorjiToplote.Count == 1 && GeneratorjiToplote[0].NapakaID == 0)
                {
                    foreach (DataSets.SifrantiDataSet.VrstaGeneratorjaToploteNajnizjiDovoljeniLetniRacunskiIzkoristkiRow vrstaGeneratorjaToploteNajnizjiDovoljeniLetniRacunskiIzkoristkiRow in this.SifrantiDataSet.VrsteGeneratorjaToplote.FindByVrstaGeneratorjaToploteID(GeneratorjiToplote[0].VrstaGeneratorjaToploteID).GetVrstaGeneratorjaToploteNajnizjiDovoljeniLetniRacunskiIzkoristkiRows())
                    {
                        if (GeneratorjiToplote[0].Moc >= vrstaGeneratorjaToploteNajnizjiDovoljeniLetniRacunskiIzkoristkiRow.MinMoc && GeneratorjiToplote[0].Moc < vrstaGeneratorjaToploteNajnizjiDovoljeniLetniRacunskiIzkoristkiRow.MaxMoc)
                        {
                            if (vrstaGeneratorjaToploteNajnizjiDovoljeniLetniRacunskiIzkoristkiRow.etagh == 0.0)
                            {
                                break;
                            }
                            this.PVHMax = 1.05 * (this.FiVTMax + this.FiVVMax + 6.0) * this.BrutoOgrevanaProstornina / vrstaGeneratorjaToploteNajnizjiDovoljeniLetniRacunskiIzkoristkiRow.etagh / 1000.0;
                            break;
                        }
                    }
                }
                // These totals and the monthly fields reset further down are set to zero only.
                // This method computes no new values for them.
                this.Qrww = 0.0;
                this.Qtw = 0.0;
                this.Qwf = 0.0;
                this.Qrwh = 0.0;
                this.Qtc = 0.0;
                this.Qcf = 0.0;
                this.Qrhh = 0.0;
                this.Qth = 0.0;
                this.Qhf = 0.0;
                this.QstZvezdicaaux = 0.0;
                this.QcZvezdicaaux = 0.0;
                this.QhZvezdicaaux = 0.0;
                this.Qvaux = 0.0;
                this.Qcaux = 0.0;
                this.Qhaux = 0.0;
                this.Qfaux = 0.0;
                this.Qfw = 0.0;
                this.Qfst = 0.0;
                this.QfV = 0.0;
                this.QfcZvezdica = 0.0;
                this.Qfc = 0.0;
                this.QfhZvezdica = 0.0;
                this.Qfh = 0.0;
                this.Qwoutg = 0.0;
                this.QstZvezdicaf = 0.0;
                this.QcZvezdicaoutg = 0.0;
                this.Qcoutg = 0.0;
                this.QhZvezdicaoutg = 0.0;
                this.Qhoutg = 0.0;
                this.Qfcskupni = 0.0;
                this.Qfhskupni = 0.0;
                this.Qf = 0.0;
                this.QfhQfw = 0.0;
                this.QHndVe = 0.0;
                this.QfVe = 0.0;
                this.QpVe = 0.0;
                this.QHndAu = 0.0;
                this.QfAu = 0.0;
                this.QpAu = 0.0;
                this.PVHp = 0.0;
                this.PVCp = 0.0;
                // PVHp uses the same lookup and formula as PVHMax, but with the project's actual
                // FiVL in place of the two limits. This lets the two powers be compared with each
                // other later.
                if (GeneratorjiToplote.Count == 1 && GeneratorjiToplote[0].NapakaID == 0)
                {
                    foreach (DataSets.SifrantiDataSet.VrstaGeneratorjaToploteNajnizjiDovoljeniLetniRacunskiIzkoristkiRow vrstaGeneratorjaToploteNajnizjiDovoljeniLetniRacunskiIzkoristkiRow2 in this.SifrantiDataSet.VrsteGeneratorjaToplote.FindByVrstaGeneratorjaToploteID(GeneratorjiToplote[0].VrstaGeneratorjaToploteID).GetVrstaGeneratorjaToploteNajnizjiDovoljeniLetniRacunskiIzkoristkiRows())
                    {
                        if (GeneratorjiToplote[0].Moc >= vrstaGeneratorjaToploteNajnizjiDovoljeniLetniRacunskiIzkoristkiRow2.MinMoc && GeneratorjiToplote[0].Moc < vrstaGeneratorjaToploteNajnizjiDovoljeniLetniRacunskiIzkoristkiRow2.MaxMoc)
                        {
                            if (vrstaGeneratorjaToploteNajnizjiDovoljeniLetniRacunskiIzkoristkiRow2.etagh == 0.0)
                            {
                                break;
                            }
                            this.PVHp = 1.05 * (this.FiVL + 6.0) * this.BrutoOgrevanaProstornina / vrstaGeneratorjaToploteNajnizjiDovoljeniLetniRacunskiIzkoristkiRow2.etagh / 1000.0;
                            break;
                        }
                    }
                }
                // PVCp mirrors PVCeMax, using the actual FiVC instead of the fixed 24.
                if (GeneratorjiHlada.Count == 1 && GeneratorjiHlada[0].NapakaID == 0)
                {
                    foreach (DataSets.SifrantiDataSet.VrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow vrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow2 in this.SifrantiDataSet.VrsteGeneratorjaHlada.FindByVrstaGeneratorjaHladaID(GeneratorjiHlada[0].VrstaGeneratorjaHladaID).GetVrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRows())
                    {
                        if (GeneratorjiHlada[0].Moc >= vrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow2.MinMoc && GeneratorjiHlada[0].Moc < vrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow2.MaxMoc)
                        {
                            if (vrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow2.EER == 0.0)
                            {
                                break;
                            }
                            this.PVCp = 1.05 * this.FiVC * this.BrutoOgrevanaProstornina / vrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow2.EER / 1000.0;
                            break;
                        }
                    }
                }
                // The annual heat values scale each power by 24 · LetniTemperaturniPrimankljaj /
                // DeltaThetah. For example, 16.33 · 24 · 3000 / 20 ≈ 58 800. A zero DeltaThetah
                // sets both values to 0.
                if (this.DeltaThetah == 0.0)
                {
                    this.QVHMax = 0.0;
                    this.QVHp = 0.0;
                }
                else
                {
                    this.QVHMax = this.PVHMax * 24.0 * this.LetniTemperaturniPrimankljaj / this.DeltaThetah;
                    this.QVHp = this.PVHp * 24.0 * this.LetniTemperaturniPrimankljaj / this.DeltaThetah;
                }
                this.QVCMax = 0.0;
                this.QVCp = 0.0;
                // Both divisors, ESEER and DeltaThetah, are checked in the condition itself. The
                // result scales the cooling powers by TemperaturniPresezek / DeltaThetah and by
                // the table EER over the generator ESEER. Unlike the blocks above, a zero table
                // EER is not treated specially and simply gives 0.
                if (GeneratorjiHlada.Count == 1 && GeneratorjiHlada[0].NapakaID == 0 && GeneratorjiHlada[0].ESEER != 0.0 && this.DeltaThetah != 0.0)
                {
                    foreach (DataSets.SifrantiDataSet.VrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow vrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow3 in this.SifrantiDataSet.VrsteGeneratorjaHlada.FindByVrstaGeneratorjaHladaID(GeneratorjiHlada[0].VrstaGeneratorjaHladaID).GetVrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRows())
                    {
                        if (GeneratorjiHlada[0].Moc >= vrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow3.MinMoc && GeneratorjiHlada[0].Moc < vrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow3.MaxMoc)
                        {
                            this.QVCMax = this.PVCeMax * this.TemperaturniPresezek / this.DeltaThetah * (vrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow3.EER / GeneratorjiHlada[0].ESEER);
                            this.QVCp = this.PVCp * this.TemperaturniPresezek / this.DeltaThetah * (vrstaGeneratorjaHladaNajnizjeLetneDovoljeneUcinkovitostiRow3.EER / GeneratorjiHlada[0].ESEER);
                            break;
                        }
                    }
                }
                this.Pc1 = 0.0;
                this.Pc1Max = 0.0;
                this.EcH = 0.0;
                this.EcHMax = 0.0;
                // The Pc1 ratios relate PcH to the actual and the limit heat power, and a zero
                // power leaves a ratio at 0. EcH multiplies the four a, b, DniNaTeden and UrNaDan
                // factors by 52 and by PcH. For example, 1 · 1 · 5 · 10 · 52 · PcH = 2600 · PcH.
                if (GeneratorjiToplote.Count == 1 && GeneratorjiToplote[0].NapakaID == 0)
                {
                    if (this.PVHp != 0.0)
                    {
                        this.Pc1 = this.PcH / this.PVHp;
                    }
                    else
                    {
                        this.Pc1 = 0.0;
                    }
                    if (this.PVHMax != 0.0)
                    {
                        this.Pc1Max = this.PcH / this.PVHMax;
                    }
                    else
                    {
                        this.Pc1Max = 0.0;
                    }
                    this.EcH = this.aEcH * this.bEcH * this.DniNaTedenEcH * this.UrNaDanEcH * 52.0 * this.PcH;
                    this.EcHMax = 0.015;
                }
                this.PcC = 0.0;
                this.Pc2 = 0.0;
                this.Pc2MAX = 0.0;
                this.EcCPrimarniHladilniKrog = 0.0;
                this.EcCSekundarniHladilniKrog = 0.0;
                this.EcCPrimarniHladilniKrogMax = 0.0;
                this.EcCSekundarniHladilniKrogMax = 0.0;
                // PcC adds both circuit powers and divides by 1000 before forming the Pc2 ratios.
                // Each circuit's energy uses the same factor product as EcH, divided by 1000. The
                // fixed maxima 0.03 and 0.02 stored here are the same numbers the compliance check
                // uses.
                if (GeneratorjiHlada.Count == 1 && GeneratorjiHlada[0].NapakaID == 0)
                {
                    this.PcC = (this.PcCPrimarniHladilniKrog + this.PcCSekundarniHladilniKrog) / 1000.0;
                    if (this.PVCp != 0.0)
                    {
                        this.Pc2 = this.PcC / this.PVCp;
                    }
                    if (this.PVCeMax != 0.0)
                    {
                        this.Pc2MAX = this.PcC / this.PVCeMax;
                    }
                    this.EcCPrimarniHladilniKrog = this.aEcCPrimarniHladilniKrog * this.bEcCPrimarniHladilniKrog * this.DniNaTedenEcCPrimarniHladilniKrog * this.UrNaDanEcCPrimarniHladilniKrog * 52.0 * this.PcCPrimarniHladilniKrog / 1000.0;
                    this.EcCPrimarniHladilniKrogMax = 0.03;
                    this.EcCSekundarniHladilniKrog = this.aEcCSekundarniHladilniKrog * this.bEcCSekundarniHladilniKrog * this.DniNaTedenEcCSekundarniHladilniKrog * this.UrNaDanEcCSekundarniHladilniKrog * 52.0 * this.PcCSekundarniHladilniKrog / 1000.0;
                    this.EcCSekundarniHladilniKrogMax = 0.02;
                }
                this.Pdop = 0.0;
                this.Podp = 0.0;
                // The divisor is the volume times the air change rate per hour, divided by 3600.
                // For example, 1000 · 0.5 / 3600 ≈ 0.139, so a PVdop of 0.1 gives Pdop ≈ 0.72.
                // When either input is zero, both ratios stay 0.
                if (this.BrutoOgrevanaProstornina != 0.0 && this.PrezracevanjeN != 0.0)
                {
                    this.Pdop = this.PVdop / (this.BrutoOgrevanaProstornina * this.PrezracevanjeN / 3600.0);
                    this.Podp = this.PVodp / (this.BrutoOgrevanaProstornina * this.PrezracevanjeN / 3600.0);
                }
                // These values are computed with no guard. The maxima replace the actual fan power
                // with 1.5 or 1.0 times the same air flow term used for Pdop and Podp.
                this.Evdop = this.aEvdop * this.bEvdop * this.DniNaTedenEvdop * this.UrNaDanEvdop * 52.0 * this.PVdop;
                this.EvdopMax = this.aEvdop * this.bEvdop * this.DniNaTedenEvdop * this.UrNaDanEvdop * 52.0 * 1.5 * (this.BrutoOgrevanaProstornina * this.PrezracevanjeN / 3600.0);
                this.Evodp = this.aEvodp * this.bEvodp * this.DniNaTedenEvodp * this.UrNaDanEvodp * 52.0 * this.PVodp;
                this.EvodpMax = this.aEvodp * this.bEvodp * this.DniNaTedenEvodp * this.UrNaDanEvodp * 52.0 * 1.0 * (this.BrutoOgrevanaProstornina * this.PrezracevanjeN / 3600.0);
                this.DonosSSE = 0.0;
                // The solar yield is the table Donos times ASSE, and it is computed only when
                // there is exactly one solar receiver.
                if (SprejemnikiSoncneEnergije.Count == 1)
                {
                    DataSets.SifrantiDataSet.TipiSSEPoenostavljenIzracunRow tipiSSEPoenostavljenIzracunRow = this.SifrantiDataSet.TipiSSEPoenostavljenIzracun.FindByTipSSEPoenostavljenIzracunID(SprejemnikiSoncneEnergije[0].TipSSEPoenostavljenIzracunID);
                    this.DonosSSE = tipiSSEPoenostavljenIzracunRow.Donos * SprejemnikiSoncneEnergije[0].ASSE;
                }
                // QE adds the pump and fan energies and is the electrical part. It is turned into
                // primary energy with the factor 2.15, while heating and cooling use their
                // energent's FaktorPretvorbe.
                this.QE = this.EcH + this.EcCPrimarniHladilniKrog + this.EcCSekundarniHladilniKrog + this.Evdop + this.Evodp;
                this.QHPE = 0.0;
                this.QCPE = 0.0;
                this.QEPE = 0.0;
                this.QPE = 0.0;
                this.EmisijeCO2 = 0.0;
                this.EmisijeCO2H = 0.0;
                this.EmisijeCO2C = 0.0;
                this.EmisijeCO2E = 0.0;
                this.QHPE = this.QVHp * this.EnergentZaOgrevanje.FaktorPretvorbe;
                this.QCPE = this.QVCp * this.energentZaHlajenje.FaktorPretvorbe;
                this.QEPE = this.QE * 2.15;
                this.QPE = this.QHPE + this.QCPE + this.QEPE;
                // Yearly values of every project energent are set to zero before the heating and
                // cooling energents accumulate with +=. If both point to the same object, both
                // quantities add up in it.
                foreach (EnergentProjekta energentProjekta in EnergentiProjekta)
                {
                    energentProjekta.EmisijaCO2Letno = 0.0;
                    energentProjekta.StrosekLetno = 0.0;
                    energentProjekta.KolicinaEnergentaLetno = 0.0;
                }
                // Each emission term is the primary energy times KurilnaVrednostNaEnoto and
                // EmisijaCO2NaEnoto of the energent used.
                this.EmisijeCO2H = this.QHPE * this.EnergentZaOgrevanje.KurilnaVrednostNaEnoto * this.EnergentZaOgrevanje.EmisijaCO2NaEnoto;
                this.EnergentZaOgrevanje.KolicinaEnergentaLetno += this.QHPE * this.EnergentZaOgrevanje.KurilnaVrednostNaEnoto;
                this.EmisijeCO2C = this.QCPE * this.EnergentZaHlajenje.KurilnaVrednostNaEnoto * this.EnergentZaHlajenje.EmisijaCO2NaEnoto;
                this.EnergentZaHlajenje.KolicinaEnergentaLetno += this.QCPE * this.EnergentZaHlajenje.KurilnaVrednostNaEnoto;
                // Primary energy is converted back to electrical energy by dividing by 2.15 and
                // then multiplied by the emission factor 0.53.
                this.EmisijeCO2E = this.QEPE / 2.15 * 0.53;
                this.EmisijeCO2 = this.EmisijeCO2H + this.EmisijeCO2C + this.EmisijeCO2E;
                // Emissions and cost per energent are derived from the quantity accumulated above.
                // This loop must run after the += lines to include them.
                foreach (EnergentProjekta energentProjekta2 in EnergentiProjekta)
                {
                    energentProjekta2.EmisijaCO2Letno = energentProjekta2.KolicinaEnergentaLetno * energentProjekta2.EmisijaCO2NaEnoto;
                    energentProjekta2.StrosekLetno = energentProjekta2.KolicinaEnergentaLetno * energentProjekta2.CenaNaEnoto;
                }
                // Per-volume and per-area values stay 0 when their divisor is zero. For example,
                // 5000 kg over 250 m² gives 20 for EmisijeCO2NaEnotoUporabnePovrsine.
                this.EmisijeCO2NaEnotoOgrevaneProstornine = 0.0;
                if (this.BrutoOgrevanaProstornina != 0.0)
                {
                    this.EmisijeCO2NaEnotoOgrevaneProstornine = this.EmisijeCO2 / this.BrutoOgrevanaProstornina;
                }
                this.EmisijeCO2NaEnotoUporabnePovrsine = 0.0;
                this.QAu = 0.0;
                if (this.UporabnaPovrsinaStavbe != 0.0)
                {
                    this.EmisijeCO2NaEnotoUporabnePovrsine = this.EmisijeCO2 / this.UporabnaPovrsinaStavbe;
                    this.QAu = this.QPE / this.UporabnaPovrsinaStavbe;
                }
                for (int j = 0; j < MesecniRezultati.Count; j++)
                {
                    this.MesecniRezultati[j].Qrww = 0.0;
                    this.MesecniRezultati[j].Qtw = 0.0;
                    this.MesecniRezultati[j].Qwf = 0.0;
                    this.MesecniRezultati[j].Qrwh = 0.0;
                    this.MesecniRezultati[j].Qtc = 0.0;
                    this.MesecniRezultati[j].Qcf = 0.0;
                    this.MesecniRezultati[j].Qrhh = 0.0;
                    this.MesecniRezultati[j].Qth = 0.0;
                    this.MesecniRezultati[j].Qhf = 0.0;
                    this.MesecniRezultati[j].QstZvezdicaaux = 0.0;
                    this.MesecniRezultati[j].QcZvezdicaaux = 0.0;
                    this.MesecniRezultati[j].QhZvezdicaaux = 0.0;
                    this.MesecniRezultati[j].Qvaux = 0.0;
                    this.MesecniRezultati[j].Qcaux = 0.0;
                    this.MesecniRezultati[j].Qhaux = 0.0;
                    this.MesecniRezultati[j].Qfaux = 0.0;
                    this.MesecniRezultati[j].Qfw = 0.0;
                    this.MesecniRezultati[j].Qfst = 0.0;
                    this.MesecniRezultati[j].QfV = 0.0;
                    this.MesecniRezultati[j].QfcZvezdica = 0.0;
                    this.MesecniRezultati[j].Qfc = 0.0;
                    this.MesecniRezultati[j].QfhZvezdica = 0.0;
                    this.MesecniRezultati[j].Qfh = 0.0;
                    this.MesecniRezultati[j].Qwoutg = 0.0;
                    this.MesecniRezultati[j].QstZvezdicaf = 0.0;
                    this.MesecniRezultati[j].QcZvezdicaoutg = 0.0;
                    this.MesecniRezultati[j].Qcoutg = 0.0;
                    this.MesecniRezultati[j].QhZvezdicaoutg = 0.0;
                    this.MesecniRezultati[j].Qhoutg = 0.0;
                    this.MesecniRezultati[j].Qfcskupni = 0.0;
                    this.MesecniRezultati[j].Qfhskupni = 0.0;
                    this.MesecniRezultati[j].Qf = 0.0;
                    this.MesecniRezultati[j].QfhQfw = 0.0;
                }
                Application.DoEvents();
                // All calculations have finished, so the project no longer needs recalculation.
                this.PreracunajProjekt = false;
                // The check only runs while the flag is already true. This method can clear it but
                // never set it back to true.
                if (this.izpolnjujeZahtevePravilnika)
                {
                    // Each computed value must not exceed its limit. A limit left at 0 by a
                    // missing generator or a zero divisor fails whenever the actual value is
                    // positive.
                    this.izpolnjujeZahtevePravilnika = (this.QVHp <= this.QVHMax && this.QVCp <= this.QVCMax && this.Um <= this.UmMax && this.FiVL <= this.FiVLMax && this.FiVC <= this.FiVCMax);
                    if (GeneratorjiHlada.Count != 0)
                    {
                        // Only the first generator of each kind is compared, with its Moc checked
                        // against PVCeMax or PVHMax.
                        this.izpolnjujeZahtevePravilnika = (this.izpolnjujeZahtevePravilnika && this.GeneratorjiHlada[0].Moc <= this.PVCeMax);
                    }
                    if (GeneratorjiToplote.Count != 0)
                    {
                        this.izpolnjujeZahtevePravilnika = (this.izpolnjujeZahtevePravilnika && this.GeneratorjiToplote[0].Moc <= this.PVHMax);
                    }
                    // The fixed limits are 0.015, 0.03 and 0.02 for pump energy, 1.5 and 1.0 for
                    // specific fan power, 0.7 for air change and 1.75 for airtightness.
                    this.izpolnjujeZahtevePravilnika = (this.izpolnjujeZahtevePravilnika && this.FiVT <= this.FiVTMax && this.FiVV <= this.FiVVMax && this.EcH <= 0.015 && this.EcCPrimarniHladilniKrog <= 0.03 && this.EcCSekundarniHladilniKrog <= 0.02 && this.Pdop <= 1.5 && this.Podp <= 1.0 && this.PrezracevanjeN <= 0.7 && this.TesnostStavbe <= 1.75);
                }
                // On success the project is saved last, so the stored row contains the final
                // values and the cleared PreracunajProjekt.
                if (saveProject)
                {
                    if (reportProgress)
                    {
                        this.IzracunReportProgress("Shranjevanje projekta...");
                    }
                    this.SaveToRow();
                }
                return true;
			}
			catch (Exception ex)
			{
				// The dialog shows the full exception text, and false is returned without saving.
				// PreracunajProjekt keeps whatever value it had when the exception occurred.
				MessageBox.Show(string.Format("Napaka pri izračunu IzracunajCelotenProjektPravilnikTPTPR:\n{0}", ex), "Izračun", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
		}
	}
}
