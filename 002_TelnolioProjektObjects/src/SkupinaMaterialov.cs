/*
 * Base class for a group of materials stored in a SkupineMaterialovRow. It holds the group's ID,
 * name and adding flag, and a binding list of Material objects that subclasses fill. LoadFromRow
 * copies the row into fields. SaveToRow writes them back only when the sticky modified flag is
 * set, then saves each material. Subclasses decide through DovoliDodajanje, DodajMaterial and
 * IsMaterialIDInSkupina whether materials can be added and which IDs belong to the group.
 * BrisiMaterial removes a material together with its allowed thicknesses, and MaterialZeObstaja
 * checks whether a material described in XML already exists here.
 */
using Telnolio.DataSets;
using System.Xml;
using ElveRen;

namespace Telnolio.ProjektObjects
{
    /// <summary>
    /// Abstraktni razred, ki predstavlja skupino materialov. Različne izpeljanke tega dodajajo različna obnašanja
    /// za urejanje in dodajanje materialov.
    /// </summary>
    public abstract class SkupinaMaterialov
    {
        private DataAccess dataAccess;
        private ProjektDataSet.SkupineMaterialovRow skupinaMaterialovRow;
        /// <summary>
        /// Fixed at construction and exposed only through a getter; nothing in this class changes
        /// it.
        /// </summary>
        private bool dovoliVnasanjeLastnihToplotnihIzolacij;
        /// <summary>
        /// Starts true and is cleared only by SaveToRow; see the Modified setter for why it cannot
        /// otherwise be reset.
        /// </summary>
        protected bool modified;
        /// <summary>
        /// Protected so that subclasses can fill the list while loading.
        /// </summary>
        protected TormedexBindingList<Material> materiali;

        private int skupinaMaterialaID;
        private string skupinaMateriala;
        private bool dovoljenoDodajanje;

        //abstract methods
        public abstract bool DovoliDodajanje { get; }
        public abstract bool IsMaterialIDInSkupina(int materialID);
        public abstract Material DodajMaterial();

        //properties
        public DataAccess DataAccess
        {
            get { return dataAccess; }
        }

        public ProjektDataSet ProjektDataSet
        {
            get { return this.DataAccess.Projekt.ProjektDataSet; }
        }

        public SifrantiDataSet SifrantiDataSet
        {
            get { return this.DataAccess.Sifranti.SifrantiDataSet; }
        }

        public ProjektDataSet.SkupineMaterialovRow SkupinaMaterialovRow
        {
            get { return skupinaMaterialovRow; }
            set { skupinaMaterialovRow = value; }
        }

        public bool ReadOnly
        {
            // Follows the subclass's DovoliDodajanje, not the dovoljenoDodajanje value loaded from
            // the row, so the two can disagree.
            get { return !DovoliDodajanje; }
        }

        public bool DovoliVnasanjeLastnihToplotnihIzolacij
        {
            get { return dovoliVnasanjeLastnihToplotnihIzolacij; }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="skupinaMaterialovRow">Vrstica v podatkovni bazi, ki predstavlja to skupino</param>
        /// <param name="dataAccess">Objekt, ki predstavlja dostope do podatkovne strukture</param>
        /// <param name="dovoliVnasanjeLastnihToplotnihIzolacij">Določa, če dovolijo vnašanje lastnih toplotnih izolacij (Fibranov šifrant je zakjučen)</param>
        public SkupinaMaterialov(ProjektDataSet.SkupineMaterialovRow skupinaMaterialovRow, DataAccess dataAccess, bool dovoliVnasanjeLastnihToplotnihIzolacij)
        {
            // materiali is created before the virtual LoadFromRow call so that an override can add
            // to it. Such an override runs before the subclass constructor body.
            modified = true; //forcing load
            this.dataAccess = dataAccess;
            this.skupinaMaterialovRow = skupinaMaterialovRow;
            materiali = new TormedexBindingList<Material>();
            this.dovoliVnasanjeLastnihToplotnihIzolacij = dovoliVnasanjeLastnihToplotnihIzolacij;
            LoadFromRow();
        }

        //methods
        
        public virtual void LoadFromRow()
        {
            this.InternalLoadFromRow();
            // Marks the group modified after every load, so the next SaveToRow writes the row even
            // if nothing was edited.
            this.modified = true;
        }

        public void SaveToRow()
        {
            // Only the group's own row depends on Modified; each material's SaveToRow is called
            // whether or not the group changed.
            if (Modified)
            {
                this.InternalSaveToRow();
                modified = false;
            }
            foreach (Material m in Materiali)
                m.SaveToRow();
        }

        public bool Modified
        {
            get { return modified; }
            // The bitwise OR keeps the flag true once it is set, and assigning false does nothing.
            // Setters that pass (old != new) can raise the flag but never clear it.
            set { modified |= value; }
        }

        public TormedexBindingList<Material> Materiali
        {
            get { return materiali; }
            set { materiali = value; }
        }

        /// <summary>
        /// Funkcija zbriše dano vrsto materiala in vse povezane dolčene debeline
        /// </summary>
        /// <param name="material">Referenca na material za zbrisati (sama pa se ponastavi na null)</param>
        public void BrisiMaterial(ref Material material)
        {
            // Always takes index 0, so the loop ends only when BrisiDovoljenoDebelino removes that
            // entry from DovoljeneDebelineMateriala.
            while (material.DovoljeneDebelineMateriala.Count > 0)
            {
                DovoljenaVrednostiDebelineMateriala debelina = material.DovoljeneDebelineMateriala[0];
                material.BrisiDovoljenoDebelino(ref debelina);
            }
            material.DovoljeneDebelineMateriala.Clear();

            // The data row is deleted before the object leaves the list. The caller's variable is
            // then set to null through the ref parameter.
            material.MaterialRow.Delete();
            this.Materiali.Remove(material);
            material = null;
        }

        /// <summary>
        /// Funkcija primerja material iz XML-ja z materialom v podatkovni strukturi
        /// </summary>
        /// <param name="materialNode">Koren XML-ja za material</param>
        /// <param name="materialID">Če je material najden, potem se v to spremenljivko doda sifra</param>
        /// <returns>Ali material iz XML-ja obstaja v tej skupini</returns>
        public bool MaterialZeObstaja(XmlElement materialNode, out int materialID)
        {
            // Any missing child or mismatch returns false with materialID left at -1. The
            // MaterialID node must exist, but its value is never compared. The candidate is found
            // by Ime alone, and only that one material is checked.
            materialID = -1;
            XmlNode materialDatumNode = materialNode.SelectSingleNode("MaterialID");
            if (materialDatumNode == null) return false;
            materialDatumNode = materialNode.SelectSingleNode("Ime");
            if (materialDatumNode == null) return false;
            int index = Materiali.Find("Ime", materialDatumNode.InnerText);
            if (index == -1) return false;
            Material material = Materiali[index];
            materialDatumNode = materialNode.SelectSingleNode("SkicaID");
            if (materialDatumNode == null) return false;
            if (material.SkicaID != XmlConvert.ToInt32(materialDatumNode.InnerText)) return false;
            materialDatumNode = materialNode.SelectSingleNode("Gostota");
            if (materialDatumNode == null) return false;
            // Doubles are compared exactly, so values match only if the XML text converts back to
            // the very same numbers.
            if (material.Gostota != XmlConvert.ToDouble(materialDatumNode.InnerText)) return false;
            materialDatumNode = materialNode.SelectSingleNode("SpecificnaToplota");
            if (materialDatumNode == null) return false;
            if (material.SpecificnaToplota != XmlConvert.ToDouble(materialDatumNode.InnerText)) return false;
            materialDatumNode = materialNode.SelectSingleNode("ToplotnaPrevodnost");
            if (materialDatumNode == null) return false;
            if (material.ToplotnaPrevodnost != XmlConvert.ToDouble(materialDatumNode.InnerText)) return false;
            materialDatumNode = materialNode.SelectSingleNode("DifuzijskaUpornost");
            if (materialDatumNode == null) return false;
            if (material.DifuzijskaUpornost != XmlConvert.ToDouble(materialDatumNode.InnerText)) return false;
            materialDatumNode = materialNode.SelectSingleNode("XRacunski");
            if (materialDatumNode == null) return false;
            if (material.XRacunski != XmlConvert.ToDouble(materialDatumNode.InnerText)) return false;
            materialDatumNode = materialNode.SelectSingleNode("XMax");
            if (materialDatumNode == null) return false;
            if (material.XMax != XmlConvert.ToDouble(materialDatumNode.InnerText)) return false;
            materialDatumNode = materialNode.SelectSingleNode("MaxDebelinaZaDifuzijo");
            if (materialDatumNode == null) return false;
            if (material.MaxDebelinaZaDifuzijo != XmlConvert.ToDouble(materialDatumNode.InnerText)) return false;
            materialDatumNode = materialNode.SelectSingleNode("TipZracnePlasti");
            if (materialDatumNode == null) return false;
            if (material.TipZracnePlasti != XmlConvert.ToInt32(materialDatumNode.InnerText)) return false;
            materialDatumNode = materialNode.SelectSingleNode("wcr");
            if (materialDatumNode == null) return false;
            if (material.wcr != XmlConvert.ToDouble(materialDatumNode.InnerText)) return false;

            // The counts are compared first: XML with 2 thickness entries against a material with
            // 3 returns false before any value is read.
            if (materialNode.SelectNodes("DovoljeneDebeline/DovoljenaVrednostiDebelineMateriala").Count != material.DovoljeneDebelineMateriala.Count) return false;
            foreach (XmlNode dovoljeneDebeline in materialNode.SelectNodes("DovoljeneDebeline/DovoljenaVrednostiDebelineMateriala"))
            {
                materialDatumNode = dovoljeneDebeline.SelectSingleNode("DovoljenaVrednostDebeline");
                if (materialDatumNode == null) return false;
                // Each XML thickness is looked up by its value, and its ToplotnaPrevodnost must
                // then equal the stored one.
                index = material.DovoljeneDebelineMateriala.Find("DovoljenaVrednostDebeline", XmlConvert.ToDouble(materialDatumNode.InnerText));
                if (index == -1) return false;
                DovoljenaVrednostiDebelineMateriala vrednostDebeline = material.DovoljeneDebelineMateriala[index];

                materialDatumNode = dovoljeneDebeline.SelectSingleNode("ToplotnaPrevodnost");
                if (materialDatumNode == null) return false;
                if (vrednostDebeline.ToplotnaPrevodnost != XmlConvert.ToDouble(materialDatumNode.InnerText)) return false;
            }
            // Set only after every field and every thickness has matched.
            materialID = material.MaterialID;
            return true;
        }

        public int SkupinaMaterialaID
        {
            get { return skupinaMaterialaID; }
            set
            {
                Modified = (skupinaMaterialaID != value);
                skupinaMaterialaID = value;
            }
        }

        public string SkupinaMateriala
        {
            get { return skupinaMateriala; }
            set
            {
                Modified = (skupinaMateriala != value);
                skupinaMateriala = value;
            }
        }

        public bool DovoljenoDodajanje
        {
            get { return dovoljenoDodajanje; }
            set
            {
                Modified = (dovoljenoDodajanje != value);
                dovoljenoDodajanje = value;
            }
        }

        /// <summary>
        /// A null name becomes an empty string and a null DovoljenoDodajanje becomes false.
        /// SkupinaMaterialaID is read without a null check.
        /// </summary>
        protected void InternalLoadFromRow()
        {
            skupinaMaterialaID = skupinaMaterialovRow.SkupinaMaterialaID;
            if(skupinaMaterialovRow.IsSkupinaMaterialaNull()) skupinaMateriala = string.Empty; else skupinaMateriala = skupinaMaterialovRow.SkupinaMateriala;
            if (skupinaMaterialovRow.IsDovoljenoDodajanjeNull()) dovoljenoDodajanje = false; else dovoljenoDodajanje = skupinaMaterialovRow.DovoljenoDodajanje;
        }

        /// <summary>
        /// Writes all three values; a name that was null in the row is written back as an empty
        /// string.
        /// </summary>
        protected void InternalSaveToRow()
        {
            skupinaMaterialovRow.SkupinaMaterialaID = skupinaMaterialaID;
            skupinaMaterialovRow.SkupinaMateriala = skupinaMateriala;
            skupinaMaterialovRow.DovoljenoDodajanje = dovoljenoDodajanje;
        }
    }
}
