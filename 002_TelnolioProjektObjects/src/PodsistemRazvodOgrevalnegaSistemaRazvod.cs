/*
 * Holds one detail record of an element in memory. Its values are copied from a typed dataset row
 * into private fields, edited through properties that set Modified, written back to the row, and
 * exported to or imported from an XML element. The chosen zone is kept twice: as an integer ID
 * that is persisted, and as a resolved Cona object whose UporabljenaV list gets this object added.
 * InitUsedObjects and the IzbranaConaID setter turn the ID into the object, and UpdateLinks copies
 * the object's current ID back into the field that InternalSaveToRow writes. The value -1 means
 * "no zone" in memory, a null column in the row and an empty element in XML.
 */
using System.Collections.Generic;
using System.Xml;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
	/// <summary>
	/// Belongs to the Element passed to the constructor, which it expects to be a
	/// PodsistemRazvodOgrevalnegaSistema. The three ID fields, the zone ID, the numbers lV, lS and
	/// lA, the flags aproksimacija and zunanjiZid, and napakaID make up the persisted state.
	/// </summary>
	public class PodsistemRazvodOgrevalnegaSistemaRazvod : ElementPodrobnost
	{
		/// <summary>
		/// NapakaID of a run; the owning element then records the next code (1709, 1711).
		/// </summary>
		public static class NapakeLista
		{
			public enum Napake
			{
				NimaCone = 1708,
				NapakaCone = 1710
			}
		}

		/// <summary>
		/// The dataset row this object loads from and saves to. It can be replaced through the
		/// public property, and the load and save overrides use whatever row is set at that moment.
		/// </summary>
		ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRazvodRow podsistemRazvodOgrevalnegaSistemaRazvodRow;

        /// <summary>
        /// The zone resolved from izbranaConaID. It stays null until InitUsedObjects or the
        /// IzbranaConaID setter runs, and it is null whenever the project lookup finds no zone for
        /// the ID.
        /// </summary>
        Cona izbranaCona;

		#region Fields declaration
                    int izbranaConaID;
					int elementPodrobnostID;
					int projektID;
					int elementID;
					byte tip;
					bool aproksimacija;
					double lV;
					double lS;
					double lA;
			        bool zunanjiZid;
				
		#endregion

		public ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRazvodRow PodsistemRazvodOgrevalnegaSistemaRazvodRow
		{
			get { return podsistemRazvodOgrevalnegaSistemaRazvodRow; }
			set { podsistemRazvodOgrevalnegaSistemaRazvodRow = value; }
		}

        public Cona IzbranaCona
        {
            get { return izbranaCona; }
        }

        public PodsistemRazvodOgrevalnegaSistema PodsistemRazvodOgrevalnegaSistema
        {
            // Null when the owning Element is of another type, yet ReloadID, InitUsedObjects and
            // the IzbranaConaID setter all dereference it, so they need it non-null.
            get { return Element as PodsistemRazvodOgrevalnegaSistema; }
        }

        public PodsistemRazvodOgrevalnegaSistemaRazvod(ProjektDataSet.PodsistemRazvodOgrevalnegaSistemaRazvodRow podsistemRazvodOgrevalnegaSistemaRazvodRow, Element element)
			: base(element)
		{
            // The row is stored before LoadFromRow runs, so any read of it during loading sees
            // this row and not null.
            this.podsistemRazvodOgrevalnegaSistemaRazvodRow = podsistemRazvodOgrevalnegaSistemaRazvodRow;

            // The constructor does not resolve the zone, so the ID read from the row stays
            // unresolved until InitUsedObjects runs.
            izbranaCona = null;

			LoadFromRow();
		}

		public override void ReloadID()
		{
			// Refreshes the three ID fields from the row and the owning element. It writes the
			// fields directly, so Modified is left as it was.
			elementPodrobnostID = PodsistemRazvodOgrevalnegaSistemaRazvodRow.ElementPodrobnostID;
			elementID = PodsistemRazvodOgrevalnegaSistema.ElementID;
			projektID = PodsistemRazvodOgrevalnegaSistema.Projekt.ProjektID;
		}

        public override void UpdateLinks()
        {
            // Copies the resolved zone's ConaID back into the field, so a later InternalSaveToRow
            // writes the zone's current ID. With no zone the field becomes -1, which saving turns
            // into a null column. The property setter is bypassed, so neither links nor Modified
            // change.
            if (IzbranaCona != null)
                izbranaConaID = IzbranaCona.ConaID;
            else
                izbranaConaID = -1;

        }

        public override void InitUsedObjects()
        {
            base.InitUsedObjects();

            // Resolves the ID read at load time into a zone and registers this object in that
            // zone's UporabljenaV list. The lookup goes through the owning element's Projekt, so
            // the project's zones must be findable by then.
            izbranaCona = PodsistemRazvodOgrevalnegaSistema.Projekt.DobiCono(IzbranaConaID);
            if (IzbranaCona != null)
                IzbranaCona.UporabljenaV.Add(this);
        }

        public int IzbranaConaID
        {
            get { return izbranaConaID; }
            set
            {
                // When the ID changes, the setter re-links in three steps: it leaves the old
                // zone's UporabljenaV, stores the new ID, then resolves and joins the new zone.
                // Example: going from 5 to 7 removes this object from zone 5's list and adds it to
                // zone 7's, while setting 7 again returns early and keeps the links as they are.
                bool modified = (izbranaConaID != value);

                // Modified receives the comparison result, which is false when the value is
                // unchanged.
                Modified = modified;

                if (modified)
                    if (IzbranaCona != null)
                        IzbranaCona.UporabljenaV.Remove(this);

                izbranaConaID = value;

                if (!modified)
                    return;

                izbranaCona = PodsistemRazvodOgrevalnegaSistema.Projekt.DobiCono(IzbranaConaID);

                if (IzbranaCona != null)
                    IzbranaCona.UporabljenaV.Add(this);
            }
        }

        public string IzbranaConaSkupenOpis
        {
            get
            {
                // Gives an empty string when no zone is resolved.
                return (IzbranaCona != null) ? IzbranaCona.SkupenOpis : "";
            }
        }

                public int ElementPodrobnostID
				{
					get { return elementPodrobnostID; }
					set
					{
						// Each setter below assigns Modified the result of comparing the old and
						// new value, then stores the value. Doubles are compared with ==, so only
						// an exactly equal value counts as unchanged.
						Modified = !(elementPodrobnostID == value);
						elementPodrobnostID = value;
					}
				}
			
				public int ProjektID
				{
					get { return projektID; }
					set
					{
						Modified = !(projektID == value);
						projektID = value;
					}
				}
			
				public int ElementID
				{
					get { return elementID; }
					set
					{
						Modified = !(elementID == value);
						elementID = value;
					}
				}
			
				public byte Tip
				{
					get { return tip; }
					set
					{
						Modified = !(tip == value);
						tip = value;
					}
				}
			
				public bool Aproksimacija
				{
					get { return aproksimacija; }
					set
					{
						Modified = !(aproksimacija == value);
						aproksimacija = value;
					}
				}

				public double LV
				{
					get { return lV; }
					set
					{
						Modified = !(lV == value);
						lV = value;
					}
				}
			
				public double LS
				{
					get { return lS; }
					set
					{
						Modified = !(lS == value);
						lS = value;
					}
				}
			
				public double LA
				{
					get { return lA; }
					set
					{
						Modified = !(lA == value);
						lA = value;
					}
				}

                public bool ZunanjiZid
                {
                    get { return zunanjiZid; }
                    set
                    {
                        Modified = !(zunanjiZid == value);
                        zunanjiZid = value;
                    }
                }

		/// <summary>
		/// Copies each nullable column into its field and substitutes a default when the column is
		/// null: 1 for ProjektID, ElementID and NapakaID, 0 for Tip and the three doubles, false
		/// for both flags, and -1 for the zone ID. Fields are written directly, so loading does not
		/// set Modified, and ElementPodrobnostID is read without a null check.
		/// </summary>
		protected override void InternalLoadFromRow()
		{
                        elementPodrobnostID = podsistemRazvodOgrevalnegaSistemaRazvodRow.ElementPodrobnostID;
						if (podsistemRazvodOgrevalnegaSistemaRazvodRow.IsProjektIDNull())
							projektID = 1;
						else
							projektID = podsistemRazvodOgrevalnegaSistemaRazvodRow.ProjektID;
					
						if (podsistemRazvodOgrevalnegaSistemaRazvodRow.IsElementIDNull())
							elementID = 1;
						else
							elementID = podsistemRazvodOgrevalnegaSistemaRazvodRow.ElementID;
					
						if (podsistemRazvodOgrevalnegaSistemaRazvodRow.IsTipNull())
							tip = 0;
						else
							tip = podsistemRazvodOgrevalnegaSistemaRazvodRow.Tip;
					
						if (podsistemRazvodOgrevalnegaSistemaRazvodRow.IsIzbranaConaIDNull())
							izbranaConaID = -1;
						else
							izbranaConaID = podsistemRazvodOgrevalnegaSistemaRazvodRow.IzbranaConaID;
					
						if (podsistemRazvodOgrevalnegaSistemaRazvodRow.IsAproksimacijaNull())
							aproksimacija = false;
						else
							aproksimacija = podsistemRazvodOgrevalnegaSistemaRazvodRow.Aproksimacija;
					
						if (podsistemRazvodOgrevalnegaSistemaRazvodRow.IsLVNull())
							lV = 0;
						else
							lV = podsistemRazvodOgrevalnegaSistemaRazvodRow.LV;
					
						if (podsistemRazvodOgrevalnegaSistemaRazvodRow.IsLSNull())
							lS = 0;
						else
							lS = podsistemRazvodOgrevalnegaSistemaRazvodRow.LS;
					
						if (podsistemRazvodOgrevalnegaSistemaRazvodRow.IsLANull())
							lA = 0;
						else
							lA = podsistemRazvodOgrevalnegaSistemaRazvodRow.LA;
					
						if (podsistemRazvodOgrevalnegaSistemaRazvodRow.IsNapakaIDNull())
							napakaID = 1;
						else
							napakaID = podsistemRazvodOgrevalnegaSistemaRazvodRow.NapakaID;

                zunanjiZid = false;
                if (!podsistemRazvodOgrevalnegaSistemaRazvodRow.IsZunanjiZidNull())
                    zunanjiZid = podsistemRazvodOgrevalnegaSistemaRazvodRow.ZunanjiZid;
		}

		/// <summary>
		/// Writes every field back except ElementPodrobnostID. All values are assigned
		/// unconditionally except the zone ID.
		/// </summary>
		protected override void InternalSaveToRow()
		{
            podsistemRazvodOgrevalnegaSistemaRazvodRow.ProjektID = projektID;
            podsistemRazvodOgrevalnegaSistemaRazvodRow.ElementID = elementID;
            podsistemRazvodOgrevalnegaSistemaRazvodRow.Tip = tip;
            // -1 is mapped to a null column, the inverse of the load rule, so a record without a
            // zone round-trips through the row as null.
            if (izbranaConaID == -1)
                podsistemRazvodOgrevalnegaSistemaRazvodRow.SetIzbranaConaIDNull();
            else
                podsistemRazvodOgrevalnegaSistemaRazvodRow.IzbranaConaID = izbranaConaID;
            podsistemRazvodOgrevalnegaSistemaRazvodRow.Aproksimacija = aproksimacija;
            podsistemRazvodOgrevalnegaSistemaRazvodRow.LV = lV;
            podsistemRazvodOgrevalnegaSistemaRazvodRow.LS = lS;
            podsistemRazvodOgrevalnegaSistemaRazvodRow.LA = lA;
            podsistemRazvodOgrevalnegaSistemaRazvodRow.NapakaID = napakaID;
            podsistemRazvodOgrevalnegaSistemaRazvodRow.ZunanjiZid = zunanjiZid;
        }

		/// <summary>
		/// Builds one child element named after the class, with a sub-element for each value
		/// formatted by XmlConvert in culture-invariant form. An ID equal to -1 gets an element
		/// with no text, the empty form that the import reads back as its default.
		/// </summary>
		protected override void InternalExportToXML(XmlElement parentElement)
		{
            XmlElement podsistemRazvodOgrevalnegaSistemaRazvodElement = parentElement.OwnerDocument.CreateElement("PodsistemRazvodOgrevalnegaSistemaRazvod");

            XmlElement tmpElement = null;

            tmpElement = podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateElement("ElementPodrobnostID");
			if (ElementPodrobnostID != -1)
				tmpElement.AppendChild(podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementPodrobnostID)));

            tmpElement = podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateElement("ProjektID");
			if (ProjektID != -1)
				tmpElement.AppendChild(podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ProjektID)));
			podsistemRazvodOgrevalnegaSistemaRazvodElement.AppendChild(tmpElement);

            tmpElement = podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateElement("ElementID");
			if (ElementID != -1)
				tmpElement.AppendChild(podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ElementID)));
			podsistemRazvodOgrevalnegaSistemaRazvodElement.AppendChild(tmpElement);

            tmpElement = podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateElement("Tip");
            tmpElement.AppendChild(podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Tip)));
			podsistemRazvodOgrevalnegaSistemaRazvodElement.AppendChild(tmpElement);

            // The stored value is the zone's ID in the exporting project; on import it is mapped
            // through the helper to the corresponding zone.
            tmpElement = podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateElement("IzbranaConaID");
			if (IzbranaConaID != -1)
				tmpElement.AppendChild(podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(IzbranaConaID)));
			podsistemRazvodOgrevalnegaSistemaRazvodElement.AppendChild(tmpElement);

            tmpElement = podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateElement("Aproksimacija");
            tmpElement.AppendChild(podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(Aproksimacija)));
			podsistemRazvodOgrevalnegaSistemaRazvodElement.AppendChild(tmpElement);

            tmpElement = podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateElement("LV");
            tmpElement.AppendChild(podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(LV)));
			podsistemRazvodOgrevalnegaSistemaRazvodElement.AppendChild(tmpElement);

            tmpElement = podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateElement("LS");
            tmpElement.AppendChild(podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(LS)));
			podsistemRazvodOgrevalnegaSistemaRazvodElement.AppendChild(tmpElement);

            tmpElement = podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateElement("LA");
            tmpElement.AppendChild(podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(LA)));
			podsistemRazvodOgrevalnegaSistemaRazvodElement.AppendChild(tmpElement);

            tmpElement = podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateElement("NapakaID");
			if (NapakaID != -1)
				tmpElement.AppendChild(podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(NapakaID)));
			podsistemRazvodOgrevalnegaSistemaRazvodElement.AppendChild(tmpElement);

            tmpElement = podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateElement("ZunanjiZid");
            tmpElement.AppendChild(podsistemRazvodOgrevalnegaSistemaRazvodElement.OwnerDocument.CreateTextNode(XmlConvert.ToString(ZunanjiZid)));
            podsistemRazvodOgrevalnegaSistemaRazvodElement.AppendChild(tmpElement);

            parentElement.AppendChild(podsistemRazvodOgrevalnegaSistemaRazvodElement);
		}

		/// <summary>
		/// Reads only the values from Tip through ZunanjiZid, so the three ID fields keep whatever
		/// they already held. For each value, a missing element and an empty one give the same
		/// default as a null column does in InternalLoadFromRow. Fields are set directly, so
		/// Modified is not set, and the zone object is not resolved here.
		/// </summary>
		protected override void InternalImportFromXML(XmlElement element, XMLImportHelper importHelper)
		{
            XmlElement tmpElement = null;

			tmpElement = (XmlElement)element.SelectSingleNode("Tip");
			if(tmpElement!=null)
			{
				if (tmpElement.IsEmpty)
					tip = 0;
				else
					tip = XmlConvert.ToByte(tmpElement.InnerText);
			}
			else
				tip = 0;
			
			// The zone ID in the XML refers to the exported project, so it is passed through
			// importHelper.GetNewConaID to get the ID in the target project.
			tmpElement = (XmlElement)element.SelectSingleNode("IzbranaConaID");
			if(tmpElement!=null)
			{
				if (tmpElement.IsEmpty)
					izbranaConaID = -1;
				else
					izbranaConaID = importHelper.GetNewConaID(XmlConvert.ToInt32(tmpElement.InnerText));
			}
			else
				izbranaConaID = -1;
			
			tmpElement = (XmlElement)element.SelectSingleNode("Aproksimacija");
			if(tmpElement!=null)
			{
				if (tmpElement.IsEmpty)
					aproksimacija = false;
				else
					aproksimacija = XmlConvert.ToBoolean(tmpElement.InnerText);
			}
			else
				aproksimacija = false;
			
			tmpElement = (XmlElement)element.SelectSingleNode("LV");
			if(tmpElement!=null)
			{
				if (tmpElement.IsEmpty)
					lV = 0;
				else
					lV = XmlConvert.ToDouble(tmpElement.InnerText);
			}
			else
				lV = 0;
			
			tmpElement = (XmlElement)element.SelectSingleNode("LS");
			if(tmpElement!=null)
			{
				if (tmpElement.IsEmpty)
					lS = 0;
				else
					lS = XmlConvert.ToDouble(tmpElement.InnerText);
			}
			else
				lS = 0;
			
			tmpElement = (XmlElement)element.SelectSingleNode("LA");
			if(tmpElement!=null)
			{
				if (tmpElement.IsEmpty)
					lA = 0;
				else
					lA = XmlConvert.ToDouble(tmpElement.InnerText);
			}
			else
				lA = 0;
			
			tmpElement = (XmlElement)element.SelectSingleNode("NapakaID");
			if(tmpElement!=null)
			{
				if (tmpElement.IsEmpty)
					napakaID = 1;
				else
					napakaID = XmlConvert.ToInt32(tmpElement.InnerText);
			}
			else
				napakaID = 1;

            // Starts from false and reads the text only when the element exists and is not empty.
            tmpElement = (XmlElement)element.SelectSingleNode("ZunanjiZid");
            zunanjiZid = false;
            if (tmpElement != null && !tmpElement.IsEmpty)
                zunanjiZid = XmlConvert.ToBoolean(tmpElement.InnerText);
        }
	}
}
