/*
 * Adds to the partial Cona class a few extra properties, the REI XML export of a zone, and a large
 * set of change-tracked parameter and result properties. Almost every setter follows one pattern:
 * compare with the stored field, set Modified to true or false from that comparison, then store
 * the value. The heating-energent ID setter also keeps the project energents' UporabljenVConah
 * lists in step with the zone. ExportREIToXML appends child elements to a caller-supplied parent
 * in a fixed order. It fills them with zone values, project-level values and envelope elements
 * sorted by their REITip code, and delegates heating subsystems to their own export method.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Telnolio.ProjektObjects.ConaObjects;
using Telnolio.DataSets;
using Telnolio.DataSets.ProjektDataSetTableAdapters;

namespace Telnolio.ProjektObjects
{
  public partial class Cona
  {

    #region Properties

    /// <summary>
    /// Besides the ID, this property keeps two-way links: each energent of the project keeps a
    /// UporabljenVConah list of the zones that use it, and this setter moves the zone from the old
    /// heating energent's list to the new one.
    /// </summary>
    public int EnergentZaOgrevanjeEnergentProjektaID
    {
      get { return energentZaOgrevanjeEnergentProjektaID; }
      set
      {
        // Modified is overwritten on every assignment, not only set. Assigning the value already
        // stored sets it back to false, even if an earlier assignment to another property had set
        // it to true, so the flag reflects just the last assignment.
        if (energentZaOgrevanjeEnergentProjektaID != value)
          Modified = true;
        else
          Modified = false;

        // The zone leaves the old energent's list only when that energent is not also its cooling
        // energent. The casts to object make this a reference comparison, so two distinct energent
        // objects with equal contents still count as different and the removal happens.
        if ((Modified) &&
          (EnergentZaOgrevanje != null) &&
          ((object)EnergentZaHlajenje != (object)EnergentZaOgrevanje))
          EnergentZaOgrevanje.UporabljenVConah.Remove(this);

        energentZaOgrevanjeEnergentProjektaID = value;

        if (Modified)
        {
          // The backing field is filled from the project's lookup by ID; when nothing matches,
          // EnergentZaOgrevanje is null and no list is updated below.
          energentZaOgrevanje = Projekt.DobiEnergentProjekta(energentZaOgrevanjeEnergentProjektaID);

          // The Contains check keeps the zone from appearing twice. That can happen when the new
          // energent is already the cooling energent, or when the old one was kept in the list by
          // the check above.
          if ((EnergentZaOgrevanje != null) && (!EnergentZaOgrevanje.UporabljenVConah.Contains(this)))
            EnergentZaOgrevanje.UporabljenVConah.Add(this);
        }
      }
    }


    public int NapakaID
    {
      get { return napakaID; }
      set
      {
        if (napakaID != value)
          Modified = true;
        else
          Modified = false;
        napakaID = value;
      }
    }

    /// <summary>
    /// A typed DataSet FindBy method returns null when no row has the key, so an unknown
    /// TipZnizanjaTemperatureObKoncuTednaID makes this getter throw a NullReferenceException
    /// instead of returning an empty description.
    /// </summary>
    public string TipZnizanjaTemperatureObKoncuTednaOpis
    {
      get { return SifrantiDataSet.TipiZnizanjaTemperatureObKoncuTedna.FindByTipZnizanjaTemperatureObKoncuTednaID(TipZnizanjaTemperatureObKoncuTednaID).Opis; }
    }

    /// <summary>
    /// Returns an empty string rather than null when no heating energent is linked, so callers can
    /// bind or concatenate it without a null check; the cooling variant below does the same.
    /// </summary>
    public string EnergentZaOgrevanjeEnergent
    {
      get
      {
        if (EnergentZaOgrevanje != null)
          return EnergentZaOgrevanje.Energent;
        return string.Empty;
      }
    }


    public string EnergentZaHlajenjeEnergent
    {
      get
      {
        if (EnergentZaHlajenje != null)
          return EnergentZaHlajenje.Energent;
        return string.Empty;
      }
    }
    #endregion
         

    #region Export REI to XML
    /// <summary>
    /// Writes one zone into parentElement as a flat sequence of child elements. The sequence runs
    /// from scalar values to the konstrukcije, okna and vrata_list groups, then heating subsystems
    /// and hot water. The caller owns parentElement and doc and supplies reiConaID, the numbering
    /// used in the export. Nothing is returned; the document is changed in place. Some elements
    /// appear only under conditions, so the element count per zone can vary.
    /// </summary>
    public void ExportREIToXML(XmlElement parentElement, XmlDocument doc, int reiConaID)
    {
      XmlElement xmlEl,
        konstrukcije,
        okna,
        vrata,
        os_ogrevala;

      //cona_id
      xmlEl = doc.CreateElement("cona_id");
      // reiConaID is written exactly as passed. It also decides further down whether the hot-water
      // block gets any content, so the caller's numbering directly changes the output.
      xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(reiConaID)));
      parentElement.AppendChild(xmlEl);

      //cc_si_cona
      if (Projekt.KlasifikacijeObjektaPrisotne)
      {
        xmlEl = doc.CreateElement("cc_si_cona");
        // Only the first classification of the project is used, and only the text before its first
        // space. For example "1122 some description" gives "1122". Text with no space passes
        // through whole. Trim then strips leading or trailing whitespace from that token; a
        // leading space would already make the token empty.
        string value = Projekt.KlasifikacijeObjekta[0].EnotnaKlasifikacijaVrstObjekta.Split(' ')[0];
        xmlEl.AppendChild(doc.CreateTextNode(value.Trim()));
        parentElement.AppendChild(xmlEl);
      }

      //visina_cone
      xmlEl = doc.CreateElement("visina_cone");
      // XmlConvert formats numbers with the invariant culture, so a value of 2.5 is written as
      // "2.5" whatever the machine's regional settings are; all numeric elements below rely on
      // this.
      xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(H)));
      parentElement.AppendChild(xmlEl); 

      //dolzina_cone
      xmlEl = doc.CreateElement("dolzina_cone");
      xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(L)));
      parentElement.AppendChild(xmlEl);

      //sirina_cone
      xmlEl = doc.CreateElement("sirina_cone");
      xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(B)));
      parentElement.AppendChild(xmlEl);

      //v_e_cona
      xmlEl = doc.CreateElement("v_e_cona");
      xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(BrutoOgrevanaProstornina)));
      parentElement.AppendChild(xmlEl);

      //v_cona
      xmlEl = doc.CreateElement("v_cona");
      xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(NetoOgrevanaProstornina)));
      parentElement.AppendChild(xmlEl);

      //a_k_cona
      xmlEl = doc.CreateElement("a_k_cona");
      xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(UporabnaPovrsina)));
      parentElement.AppendChild(xmlEl);

      //a_cona
      xmlEl = doc.CreateElement("a_cona");
      xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(CelotnaZunanjaPovrsina)));
      parentElement.AppendChild(xmlEl);

      //t_int_zima
      xmlEl = doc.CreateElement("t_int_zima");
	  xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(NotranjaTemperatura)));
      parentElement.AppendChild(xmlEl);

      //t_int_poleti
      xmlEl = doc.CreateElement("t_int_poleti");
      // Unlike the winter temperature, the summer value comes from the project, not the zone, so
      // every zone exported from the same project gets the same t_int_poleti.
      xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Projekt.Thetaipc)));
      parentElement.AppendChild(xmlEl); 

      //int_poleti
      xmlEl = doc.CreateElement("int_poleti");
      xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(QCint)));
      parentElement.AppendChild(xmlEl); 

      //int_pozimi
      xmlEl = doc.CreateElement("int_pozimi");
      xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(QHint)));
      parentElement.AppendChild(xmlEl);

      //vent
      xmlEl = doc.CreateElement("vent");
      // The ventilation flag is written as a code, 1 when an HVAC system is selected and 2
      // otherwise, not as a boolean.
      if (HVACSistemIzbran) 
      {
        xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(1)));
      }
      else
      {
        xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(2)));
      }
      parentElement.AppendChild(xmlEl);

      //n_poleti
      //n_pozimi
      //n_50
      //izk_vrac_top
      if (PrezracevalneIzgubeMetodaAIzbrane)
      {
        // The four ventilation elements exist only when method A losses are selected, and all read
        // the first entry of PrezracevalneIzgubeMetodaA. n_poleti, n_pozimi and n_50 therefore
        // always carry the same air exchange rate; for example 0.5 gives three elements with
        // "0.5".
        xmlEl = doc.CreateElement("n_poleti");
        xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(this.PrezracevalneIzgubeMetodaA[0].StopnjaIzmenjaveZraka)));
        parentElement.AppendChild(xmlEl); 

        xmlEl = doc.CreateElement("n_pozimi");
        xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(this.PrezracevalneIzgubeMetodaA[0].StopnjaIzmenjaveZraka)));
        parentElement.AppendChild(xmlEl); 

        xmlEl = doc.CreateElement("n_50");
        xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(this.PrezracevalneIzgubeMetodaA[0].StopnjaIzmenjaveZraka)));
        parentElement.AppendChild(xmlEl); 

        xmlEl = doc.CreateElement("izk_vrac_top");
        xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(this.PrezracevalneIzgubeMetodaA[0].Izkoristek)));
        parentElement.AppendChild(xmlEl); 
      }
            
      //tm_m2
      xmlEl = doc.CreateElement("tm_m2");
      // Point and linear thermal bridge values are added before writing, so a point value of 1.2
      // and a linear value of 3.4 give a single tm_m2 of 4.6; the two parts cannot be told apart
      // in the output.
      xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(this.HtradjTockovniToplotniMostovi + this.HtradjLinijskiToplotniMostovi)));
      parentElement.AppendChild(xmlEl); 

      //q_int
      xmlEl = doc.CreateElement("q_int");
      // q_int carries the same QHint value already written as int_pozimi.
      xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(this.QHint)));
      parentElement.AppendChild(xmlEl); 

      //q_sol
      xmlEl = doc.CreateElement("q_sol");
      xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(this.QHsol)));
      parentElement.AppendChild(xmlEl); 

      //h_prek
      xmlEl = doc.CreateElement("h_prek");
      // The codes here are the reverse of the vent element: continuous operation writes 2 and
      // interrupted operation writes 1.
      if (this.NeprekinjenoDelovanje)
      {
        xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(2)));
      }
      else
      {
        xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(1)));
      }
      parentElement.AppendChild(xmlEl); 
   
      #region konstrukcije
      // The envelope list is walked three times, once each for konstrukcije, okna and vrata_list.
      // The REITip ranges are disjoint (up to 12, 13 to 15, 16 to 17), so each envelope element
      // lands in at most one group, in the order of OvojiStavbe.
      konstrukcije = doc.CreateElement("konstrukcije");
      foreach (OvojStavbe ovojStavbe in this.OvojiStavbe)
      {
        // The construction type row is looked up for each envelope element; an ID that is not in
        // TipiKonstrukcij gives a null row and the REITip access throws, aborting the export
        // midway with parentElement partly filled.
        ProjektDataSet.TipiKonstrukcijRow tkRow = ProjektDataSet.TipiKonstrukcij.FindByTipKonstrukcijeID(ovojStavbe.Konstrukcija.TipKonstrukcijeID);
        if (tkRow.REITip <= 12)
        {
          XmlElement konstrukcija = doc.CreateElement("konstrukcija");

          //tip konstrukcije
          xmlEl = doc.CreateElement("element_tip");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(tkRow.REITip)));
          konstrukcija.AppendChild(xmlEl);         

          //element_ime
          xmlEl = doc.CreateElement("konstrukcija_ime");
          xmlEl.AppendChild(doc.CreateTextNode(ovojStavbe.OpisElementa));
          konstrukcija.AppendChild(xmlEl);

          //element_smer
          xmlEl = doc.CreateElement("konstrukcija_smer");
          // The orientation is written as its degree value from the code table, not as the stored
          // UsmeritevID; the same lookup and null rule apply in the window and door loops.
          SifrantiDataSet.UsmeritveRow usmeritevRow = SifrantiDataSet.Usmeritve.FindByUsmeritevID(ovojStavbe.UsmeritevID);
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(usmeritevRow.Stopinj)));
          konstrukcija.AppendChild(xmlEl);

          //element_povrsina
          xmlEl = doc.CreateElement("konstrukcija_povrsina");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(ovojStavbe.Povrsina)));
          konstrukcija.AppendChild(xmlEl);

          //element_debelina
          xmlEl = doc.CreateElement("konstrukcija_debelina");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(ovojStavbe.Konstrukcija.Debelina)));
          konstrukcija.AppendChild(xmlEl);

          //element_u
          xmlEl = doc.CreateElement("konstrukcija_u");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(ovojStavbe.Konstrukcija.U)));
          konstrukcija.AppendChild(xmlEl);

          #region materiali
          XmlElement materiali = doc.CreateElement("materiali");
          // Layers are numbered from zero in the order PlastiKonstrukcije yields them, so a
          // three-layer construction gives material_sloj values 0, 1 and 2.
          int sloj = 0;
          foreach (PlastKonstrukcije plastKonstrukcije in ovojStavbe.Konstrukcija.PlastiKonstrukcije)
          {
            XmlElement material = doc.CreateElement("material");

            //material_sloj
            xmlEl = doc.CreateElement("material_sloj");
            xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(sloj)));
            material.AppendChild(xmlEl);

            //material_ime
            xmlEl = doc.CreateElement("material_ime");
            xmlEl.AppendChild(doc.CreateTextNode(plastKonstrukcije.MaterialOpis));
            material.AppendChild(xmlEl);

            //material_debelina
            xmlEl = doc.CreateElement("material_debelina");
            xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(plastKonstrukcije.Debelina)));
            material.AppendChild(xmlEl);

            //material_gostota
            xmlEl = doc.CreateElement("material_gostota");
            xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(plastKonstrukcije.MaterialGostota)));
            material.AppendChild(xmlEl);

            //material_lambda
            xmlEl = doc.CreateElement("material_lambda");
            xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(plastKonstrukcije.MaterialToplotnaPrehodnostPriDebelini)));
            material.AppendChild(xmlEl);

            //material_ro
            xmlEl = doc.CreateElement("material_ro");
            xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(plastKonstrukcije.MaterialSpecificnaToplota)));
            material.AppendChild(xmlEl);

            materiali.AppendChild(material);
            sloj++;
          }
          // The materiali element is appended even when the construction has no layers, so a
          // konstrukcija always has exactly one materiali child, possibly empty.
          konstrukcija.AppendChild(materiali);
          #endregion materijali
          konstrukcije.AppendChild(konstrukcija);
        }
      }
      parentElement.AppendChild(konstrukcije);
      #endregion konstrukcije

      #region okna
      okna = doc.CreateElement("okna");
      foreach (OvojStavbe ovojStavbe in this.OvojiStavbe)
      {
        ProjektDataSet.TipiKonstrukcijRow tkRow = ProjektDataSet.TipiKonstrukcij.FindByTipKonstrukcijeID(ovojStavbe.Konstrukcija.TipKonstrukcijeID);
        // Window types 13 to 15 get their own element set: glass, frame and overall U values, plus
        // solar and shading factors taken from the construction, not the envelope element.
        if ((tkRow.REITip >= 13) && (tkRow.REITip <= 15))
        {
          XmlElement okno = doc.CreateElement("okno");

          #region okna leafs
          //okno_ime
          xmlEl = doc.CreateElement("okno_ime");
          xmlEl.AppendChild(doc.CreateTextNode(ovojStavbe.OpisElementa));
          okno.AppendChild(xmlEl);

          //okno_smer
          xmlEl = doc.CreateElement("o_smer");
          SifrantiDataSet.UsmeritveRow usmeritevRow = SifrantiDataSet.Usmeritve.FindByUsmeritevID(ovojStavbe.UsmeritevID);
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(usmeritevRow.Stopinj)));
          okno.AppendChild(xmlEl);

          //okno_naklon
          xmlEl = doc.CreateElement("o_naklon");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(ovojStavbe.Naklon)));
          okno.AppendChild(xmlEl);

          //okno_povrsina
          xmlEl = doc.CreateElement("o_povrsina");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(ovojStavbe.Povrsina)));
          okno.AppendChild(xmlEl);

          //okno_ug
          xmlEl = doc.CreateElement("o_ug");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(ovojStavbe.Konstrukcija.ToplotnaPrehodnostStekla)));
          okno.AppendChild(xmlEl);

          //okno_uf
          xmlEl = doc.CreateElement("o_uf");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(ovojStavbe.Konstrukcija.ToplotnaPrehodnostOkvirja)));
          okno.AppendChild(xmlEl);

          //okno_uw
          xmlEl = doc.CreateElement("o_uw");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(ovojStavbe.Konstrukcija.U)));
          okno.AppendChild(xmlEl);

          //okno_g
          xmlEl = doc.CreateElement("o_g");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(ovojStavbe.Konstrukcija.FaktorSonca)));
          okno.AppendChild(xmlEl);

          //okno_lt
          xmlEl = doc.CreateElement("o_lt");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(ovojStavbe.Konstrukcija.FaktorSonca))); //to se zdi narobe, ampak epbd poroca da je okno_lt=okno_g tako je pač... priporocilo da je okno_lt=1
          okno.AppendChild(xmlEl);

          //f_s
          xmlEl = doc.CreateElement("f_s");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(ovojStavbe.Konstrukcija.FaktorOsencenja)));
          okno.AppendChild(xmlEl);

          //f_c
          xmlEl = doc.CreateElement("f_c");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(ovojStavbe.Konstrukcija.FaktorZaves)));
          okno.AppendChild(xmlEl);

          //f_f
          xmlEl = doc.CreateElement("f_f");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(ovojStavbe.Konstrukcija.FaktorOkvirja)));
          okno.AppendChild(xmlEl);

          //o_sencila_ext
          xmlEl = doc.CreateElement("o_sencila_ext");
          // External shading is written as the constant 2 for every window, independent of the
          // construction data.
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(2)));
          okno.AppendChild(xmlEl);

          //o_sencila_int
          xmlEl = doc.CreateElement("o_sencila_int");
          // Internal shading follows the same 1 and 2 coding as vent: 1 when the shading sits in
          // the space between the panes, 2 otherwise.
          if (ovojStavbe.Konstrukcija.VgradnjaSencilaVProstorMedStekli)
          {
            xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(1)));
          }
          else
          {
            xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(2)));
          }
          okno.AppendChild(xmlEl);
          #endregion

          okna.AppendChild(okno);
        }
      }
      parentElement.AppendChild(okna);
      #endregion okna

      #region vrata
      vrata = doc.CreateElement("vrata_list");
      foreach (OvojStavbe ovojStavbe in this.OvojiStavbe)
      {
        ProjektDataSet.TipiKonstrukcijRow tkRow = ProjektDataSet.TipiKonstrukcij.FindByTipKonstrukcijeID(ovojStavbe.Konstrukcija.TipKonstrukcijeID);
        // Doors, types 16 and 17, carry only name, orientation, tilt, area and U. Envelope
        // elements with an REITip above 17 fall into none of the three groups and are left out of
        // the export entirely.
        if ((tkRow.REITip >=16 )&&(tkRow.REITip <=17))
        {
          XmlElement vrata_el = doc.CreateElement("vrata");

          //vrata_ime
          xmlEl = doc.CreateElement("vrata_ime");
          xmlEl.AppendChild(doc.CreateTextNode(ovojStavbe.OpisElementa));
          vrata_el.AppendChild(xmlEl);

          //vrata_smer
          xmlEl = doc.CreateElement("v_smer");
          SifrantiDataSet.UsmeritveRow usmeritevRow = SifrantiDataSet.Usmeritve.FindByUsmeritevID(ovojStavbe.UsmeritevID);
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(usmeritevRow.Stopinj)));
          vrata_el.AppendChild(xmlEl);

          //vrata_naklon
          xmlEl = doc.CreateElement("v_naklon");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(ovojStavbe.Naklon)));
          vrata_el.AppendChild(xmlEl);

          //vrata_povrsina
          xmlEl = doc.CreateElement("v_povrsina");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(ovojStavbe.Povrsina)));
          vrata_el.AppendChild(xmlEl);

          //vrata_u
          xmlEl = doc.CreateElement("v_u");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(ovojStavbe.Konstrukcija.U)));
          vrata_el.AppendChild(xmlEl);

          vrata.AppendChild(vrata_el);
        }
      }
      parentElement.AppendChild(vrata);
      #endregion vrata

      #region os_ogrevala
      os_ogrevala = doc.CreateElement("os_ogrevala");
      // Each heating subsystem writes itself into a fresh os_ogrevala_cone wrapper through its own
      // ExportREIToXML. With no subsystems the os_ogrevala element is still appended, just empty.
      foreach (PodsistemOgrevala po in this.PodsistemOgrevala)
      {
        XmlElement os_ogrevala_cone = doc.CreateElement("os_ogrevala_cone");
        po.ExportREIToXML(os_ogrevala_cone, doc);
        os_ogrevala.AppendChild(os_ogrevala_cone);
      }
      parentElement.AppendChild(os_ogrevala);
      #endregion

      #region topvoda_splosno
      XmlElement topvoda_splosno = doc.CreateElement("topvoda_splosno");
      if (reiConaID == 1) //prvi dve ropotni cona (raba toplo vode) je enaka ropotni 1 (raba ogrevanja in prezračevanja). samo tu pride v XML
      {
        // When the project has a hot-water system, the first system's Qw and the project's Qrwh
        // are written. Otherwise both are written as 0, so a zone numbered 1 always has both
        // elements.
        if (Projekt.SistemZaPripravoTopleVodeIzbran)
        {
          //q_w
          xmlEl = doc.CreateElement("q_w");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Projekt.SistemZaPripravoTopleVode[0].Qw)));
          topvoda_splosno.AppendChild(xmlEl);

          //q_r_w_h
          xmlEl = doc.CreateElement("q_r_w_h");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(Projekt.Qrwh)));
          topvoda_splosno.AppendChild(xmlEl);
        }
        else
        {
          //q_w
          xmlEl = doc.CreateElement("q_w");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(0)));
          topvoda_splosno.AppendChild(xmlEl);

          //q_r_w_h
          xmlEl = doc.CreateElement("q_r_w_h");
          xmlEl.AppendChild(doc.CreateTextNode(XmlConvert.ToString(0)));
          topvoda_splosno.AppendChild(xmlEl);
        }
      }
      // topvoda_splosno is appended for every zone, so zones with a reiConaID other than 1 still
      // contain an empty element here.
      parentElement.AppendChild(topvoda_splosno);
      #endregion topvoda_splosno

    }
    #endregion


    #region Properties - parameters
    /// <summary>
    /// The key and parent-project ID use the same Modified pattern as the value properties, so
    /// reassigning the same ID clears the flag rather than leaving it alone.
    /// </summary>
    public int ConaID
    {
      get { return conaID; }
      set
      {
        if (conaID != value)
          Modified = true;
        else
          Modified = false;
        conaID = value;
      }
    }

    public int ProjektID
    {
      get { return projektID; }
      set
      {
        if (projektID != value)
          Modified = true;
        else
          Modified = false;
        projektID = value;
      }
    }

    /// <summary>
    /// The comparison on doubles is exact: 2.5 and 2.5000001 count as a change and set Modified.
    /// Assigning NaN always sets it, because NaN never equals itself, even when NaN is already
    /// stored.
    /// </summary>
    public double L
    {
      get { return l; }
      set
      {
        if (l != value)
          Modified = true;
        else
          Modified = false;
        l = value;
      }
    }

    public double B
    {
      get { return b; }
      set
      {
        if (b != value)
          Modified = true;
        else
          Modified = false;
        b = value;
      }
    }


    /////// IZPELJANE VREDNOSTI

    #region Izpeljane vredonosti

    public double NotranjaTemperatura
    {
      get { return notranjaTemperatura; }
      set
      {
        if (notranjaTemperatura != value)
          Modified = true;
        else
          Modified = false;
        notranjaTemperatura = value;
      }
    }

    /// <summary>
    /// This flag is only stored and change-tracked here; nothing in this class reads it to choose
    /// how NetoOgrevanaProstornina is obtained.
    /// </summary>
    public bool EnostavnaNetoProstornina
    {
      get { return enostavnaNetoProstornina; }
      set
      {
        if (enostavnaNetoProstornina != value)
          Modified = true;
        else
          Modified = false;
        enostavnaNetoProstornina = value;
      }
    }

    //Prostornina cone V              = Bruto Volume of the zone V
    public double BrutoOgrevanaProstornina
    {
      get { return brutoOgrevanaProstornina; }
      set
      {
        if (brutoOgrevanaProstornina != value)
          Modified = true;
        else
          Modified = false;
        brutoOgrevanaProstornina = value;
      }
    }

    //Neto ogrevana prostornina       = Neto heated volume
    public double NetoOgrevanaProstornina
    {
      get { return netoOgrevanaProstornina; }
      set
      {
        if (netoOgrevanaProstornina != value)
          Modified = true;
        else
          Modified = false;
        netoOgrevanaProstornina = value;
      }
    }

    public bool EnostavnaUporabnaPovrsina
    {
      get { return enostavnaUporabnaPovrsina; }
      set
      {
        if (enostavnaUporabnaPovrsina != value)
          Modified = true;
        else
          Modified = false;
        enostavnaUporabnaPovrsina = value;
      }
    }

    public double UporabnaPovrsina
    {
      get { return uporabnaPovrsina; }
      set
      {
        if (uporabnaPovrsina != value)
          Modified = true;
        else
          Modified = false;
        uporabnaPovrsina = value;
      }
    }

    /// <summary>
    /// CelotnaZunanjaPovrsina is exported as a_cona. Its setter does not add up the partial surface
    /// properties that follow, so the total and its parts can disagree unless whoever assigns them
    /// keeps them consistent.
    /// </summary>
    public double CelotnaZunanjaPovrsina
    {
      get { return celotnaZunanjaPovrsina; }
      set
      {
        if (celotnaZunanjaPovrsina != value)
          Modified = true;
        else
          Modified = false;
        celotnaZunanjaPovrsina = value;
      }
    }

    public double CelotnaZunanjaPovrsinaOvojNeprozorniElementi
    {
      get { return celotnaZunanjaPovrsinaOvojNeprozorniElementi; }
      set
      {
        if (celotnaZunanjaPovrsinaOvojNeprozorniElementi != value)
          Modified = true;
        else
          Modified = false;
        celotnaZunanjaPovrsinaOvojNeprozorniElementi = value;
      }
    }

    public double CelotnaZunanjaPovrsinaOvojProzorniElementi
    {
      get { return celotnaZunanjaPovrsinaOvojProzorniElementi; }
      set
      {
        if (celotnaZunanjaPovrsinaOvojProzorniElementi != value)
          Modified = true;
        else
          Modified = false;
        celotnaZunanjaPovrsinaOvojProzorniElementi = value;
      }
    }

    public double CelotnaZunanjaPovrsinaTlaNaTerenu
    {
      get { return celotnaZunanjaPovrsinaTlaNaTerenu; }
      set
      {
        if (celotnaZunanjaPovrsinaTlaNaTerenu != value)
          Modified = true;
        else
          Modified = false;
        celotnaZunanjaPovrsinaTlaNaTerenu = value;
      }
    }

    public double CelotnaZunanjaPovrsinaTlaDvignjenaNadTeren
    {
      get { return celotnaZunanjaPovrsinaTlaDvignjenaNadTeren; }
      set
      {
        if (celotnaZunanjaPovrsinaTlaDvignjenaNadTeren != value)
          Modified = true;
        else
          Modified = false;
        celotnaZunanjaPovrsinaTlaDvignjenaNadTeren = value;
      }
    }

    public double CelotnaZunanjaPovrsinaNeogrevanaKlet
    {
      get { return celotnaZunanjaPovrsinaNeogrevanaKlet; }
      set
      {
        if (celotnaZunanjaPovrsinaNeogrevanaKlet != value)
          Modified = true;
        else
          Modified = false;
        celotnaZunanjaPovrsinaNeogrevanaKlet = value;
      }
    }

    public double CelotnaZunanjaPovrsinaOgrevanaKlet
    {
      get { return celotnaZunanjaPovrsinaOgrevanaKlet; }
      set
      {
        if (celotnaZunanjaPovrsinaOgrevanaKlet != value)
          Modified = true;
        else
          Modified = false;
        celotnaZunanjaPovrsinaOgrevanaKlet = value;
      }
    }

    public double FaktorOblike
    {
      get { return faktorOblike; }
      set
      {
        if (faktorOblike != value)
          Modified = true;
        else
          Modified = false;
        faktorOblike = value;
      }
    }

    public double TemperaturniPrimankljaj
    {
      get { return temperaturniPrimankljaj; }
      set
      {
        if (temperaturniPrimankljaj != value)
          Modified = true;
        else
          Modified = false;
        temperaturniPrimankljaj = value;
      }
    }

    public double DovoljenaLetnaPotrebnaToplotaZaOgrevanje
    {
      get { return dovoljenaLetnaPotrebnaToplotaZaOgrevanje; }
      set
      {
        if (dovoljenaLetnaPotrebnaToplotaZaOgrevanje != value)
          Modified = true;
        else
          Modified = false;
        dovoljenaLetnaPotrebnaToplotaZaOgrevanje = value;
      }
    }

    public double DovoljenaLetnaDovedenaToplota
    {
      get { return dovoljenaLetnaDovedenaToplota; }
      set
      {
        if (dovoljenaLetnaDovedenaToplota != value)
          Modified = true;
        else
          Modified = false;
        dovoljenaLetnaDovedenaToplota = value;
      }
    }

    public double DovoljeniHtMaxCrtica
    {
      get { return dovoljeniHtMaxCrtica; }
      set
      {
        if (dovoljeniHtMaxCrtica != value)
          Modified = true;
        else
          Modified = false;
        dovoljeniHtMaxCrtica = value;
      }
    }

    //COOLING
    public double Q
    {
      // Q, QAu and QVe, and likewise the Qp and CO2 groups below, are three independent stored
      // values. Setting one does not recompute the others, so whatever computes them must assign
      // all three.
      get { return q; }
      set
      {
        if (q != value)
          Modified = true;
        else
          Modified = false;
        q = value;
      }
    }

    public double QAu
    {
      get { return qAu; }
      set
      {
        if (qAu != value)
          Modified = true;
        else
          Modified = false;
        qAu = value;
      }
    }

    public double QVe
    {
      get { return qVe; }
      set
      {
        if (qVe != value)
          Modified = true;
        else
          Modified = false;
        qVe = value;
      }
    }

    //COOLING
    public double Qp
    {
      get { return qp; }
      set
      {
        if (qp != value)
          Modified = true;
        else
          Modified = false;
        qp = value;
      }
    }

    public double QpAu
    {
      get { return qpAu; }
      set
      {
        if (qpAu != value)
          Modified = true;
        else
          Modified = false;
        qpAu = value;
      }
    }

    public double QpVe
    {
      get { return qpVe; }
      set
      {
        if (qpVe != value)
          Modified = true;
        else
          Modified = false;
        qpVe = value;
      }
    }

    //COOLING
    public double CO2
    {
      get { return cO2; }
      set
      {
        if (cO2 != value)
          Modified = true;
        else
          Modified = false;
        cO2 = value;
      }
    }

    public double CO2Au
    {
      get { return cO2Au; }
      set
      {
        if (cO2Au != value)
          Modified = true;
        else
          Modified = false;
        cO2Au = value;
      }
    }

    public double CO2Ve
    {
      get { return cO2Ve; }
      set
      {
        if (cO2Ve != value)
          Modified = true;
        else
          Modified = false;
        cO2Ve = value;
      }
    }

    /// <summary>
    /// HtCrtica and HtCrticaMax are only stored; no setter here compares them or limits one by the
    /// other.
    /// </summary>
    public double HtCrtica
    {
      get { return htCrtica; }
      set
      {
        if (htCrtica != value)
          Modified = true;
        else
          Modified = false;
        htCrtica = value;
      }
    }

    public double HtCrticaMax
    {
      get { return htCrticaMax; }
      set
      {
        if (htCrticaMax != value)
          Modified = true;
        else
          Modified = false;
        htCrticaMax = value;
      }
    }

    //Toplotni izgubi skozi ovoj stavbe in toplotne mostove, izračunano po metodi A - poenostavljena metoda
    //Izgube stavbe zaradi gradbene fizike Hc
    //Specifične izgube stavbe zaradi gradbene fizike Hd
    public double Hd
    {
      get { return hd; }
      set
      {
        if (hd != value)
          Modified = true;
        else
          Modified = false;
        hd = value;
      }
    }

    //Specifične izgube ovoja stavbe Hd,o
    public double HdOvojStavbe
    {
      get { return hdOvojStavbe; }
      set
      {
        if (hdOvojStavbe != value)
          Modified = true;
        else
          Modified = false;
        hdOvojStavbe = value;
      }
    }

    //Skupni specifični toplotni izgubi linijskih toplotnih mostov Hd,l,j
    public double HdLinijskiToplotniMostovi
    {
      get { return hdLinijskiToplotniMostovi; }
      set
      {
        if (hdLinijskiToplotniMostovi != value)
          Modified = true;
        else
          Modified = false;
        hdLinijskiToplotniMostovi = value;
      }
    }

    //Specifični toplotni izgubi toćkovnih toplotnih mostov Hd,p,k
    public double HdTockovniToplotniMostovi
    {
      get { return hdTockovniToplotniMostovi; }
      set
      {
        if (hdTockovniToplotniMostovi != value)
          Modified = true;
        else
          Modified = false;
        hdTockovniToplotniMostovi = value;
      }
    }

    //Toplotne izgube skozi prostore, ki niso ogrevani in skozi tla HTr+HTu
    public double Ht
    {
      get { return ht; }
      set
      {
        if (ht != value)
          Modified = true;
        else
          Modified = false;
        ht = value;
      }
    }

    //Hv=ρz Cp Vv,sl /3600 kJ/K; Toplotne izgube zaradi prezračevanja, izračunano po poenostavljeni metodi.
    public double Hv
    {
      // Hv, HvMetodaA and HvMetodaB are three separate fields. Setting a method result does not
      // copy it into Hv, and the export writes none of them.
      get { return hv; }
      set
      {
        if (hv != value)
          Modified = true;
        else
          Modified = false;
        hv = value;
      }
    }

    //Hv=ρz Cp Vv,sl /3600 kJ/K; Toplotne izgube zaradi prezračevanja, izračunano po poenostavljeni metodi.
    public double HvMetodaA
    {
      get { return hvMetodaA; }
      set
      {
        if (hvMetodaA != value)
          Modified = true;
        else
          Modified = false;
        hvMetodaA = value;
      }
    }

    //Hv=ρz Cp Vv,sl /3600 kJ/K; Toplotne izgube zaradi prezračevanja, izračunano po podrobni metodi.
    public double HvMetodaB
    {
      get { return hvMetodaB; }
      set
      {
        if (hvMetodaB != value)
          Modified = true;
        else
          Modified = false;
        hvMetodaB = value;
      }
    }

    //Hs = Hs,s + Hs,at +  Hs,ug toplotne izgube s tal proti zemlji
    public double Hs
    {
      // The setter stores Hs as given. It does not sum the ground-loss parts below, so updating
      // HsTlaNaTerenu, HsTlaDvignjenaNadTeren or HsOgrevanaKlet leaves Hs unchanged until it is
      // assigned again.
      get { return hs; }
      set
      {
        if (hs != value)
          Modified = true;
        else
          Modified = false;
        hs = value;
      }
    }

    /// <summary>
    /// The three ground-loss parts below each keep their own value and Modified handling, so
    /// assigning any one of them alone overwrites the flag according to that single comparison.
    /// </summary>
    public double HsTlaNaTerenu
    {
      get { return hsTlaNaTerenu; }
      set
      {
        if (hsTlaNaTerenu != value)
          Modified = true;
        else
          Modified = false;
        hsTlaNaTerenu = value;
      }
    }

    public double HsTlaDvignjenaNadTeren
    {
      get { return hsTlaDvignjenaNadTeren; }
      set
      {
        if (hsTlaDvignjenaNadTeren != value)
          Modified = true;
        else
          Modified = false;
        hsTlaDvignjenaNadTeren = value;
      }
    }

    public double HsOgrevanaKlet
    {
      get { return hsOgrevanaKlet; }
      set
      {
        if (hsOgrevanaKlet != value)
          Modified = true;
        else
          Modified = false;
        hsOgrevanaKlet = value;
      }
    }

    #endregion

    #endregion
  }
}
