/*
 * Keeps the state of one project import: five maps from IDs read from the imported file to the IDs
 * those records get in the current project, for constructions, materials, zones, elements and
 * project energy sources. Callers register each pair with an Add method once the record is
 * recreated, and later turn stored references into current IDs with the matching GetNew method. A
 * mapping must therefore be added before anything that refers to it is resolved; otherwise the
 * lookup returns -1 and writes a log entry. Status and log text reach the supplied callbacks only
 * when progress display is on.
 */
using System;
using System.Collections.Generic;
using Telnolio.DataSets;
using System.Windows.Forms;
using Telnolio.Utils;

namespace Telnolio.ProjektObjects
{
    public class XMLImportHelper
    {
        /// <summary>
        /// Each map's key is the ID found in the imported file and its value is the current ID.
        /// Dictionary.Add rejects a key that is already present, so each old ID can be mapped only
        /// once.
        /// </summary>
        private Dictionary<int, int> konstrukcijeIDMapping;
        private Dictionary<int, int> materialiIDMapping;
        private Dictionary<int, int> coneIDMapping;
        private Dictionary<int, int> elementiIDMapping;
        private Dictionary<int, int> energentiProjektaIDMapping;

        private bool showProgress;
        private Projekt projekt;
        private int saveFileVersion;
        private TormedexUtils.TipiVhodneDatoteke tipVhodneDatoteke;

        private UvazanjeProjektaSetStatusMessage setStatusMessage;
        private UvazanjeProjektaAddLogMessage addLogMessage;
                
        public Projekt Projekt { get { return projekt; } }
        public int SaveFileVersion { get { return saveFileVersion; } }
        /// <summary>
        /// This reads through Projekt, so a null projekt given to the constructor only fails when
        /// this property is first used.
        /// </summary>
        public DataAccess DataAccess { get { return Projekt.DataAccess; } }
        public TormedexUtils.TipiVhodneDatoteke TipVhodneDatoteke { get { return tipVhodneDatoteke; } }

        public XMLImportHelper(Projekt projekt, bool showProgress, int saveFileVersion, TormedexUtils.TipiVhodneDatoteke tipVhodneDatoteke, UvazanjeProjektaSetStatusMessage setStatusMessage, UvazanjeProjektaAddLogMessage addLogMessage)
        {
            this.tipVhodneDatoteke = tipVhodneDatoteke;
            this.projekt = projekt;
            this.showProgress = showProgress;
            this.saveFileVersion = saveFileVersion;
            this.konstrukcijeIDMapping = new Dictionary<int, int>();
            this.materialiIDMapping = new Dictionary<int, int>();
            this.coneIDMapping = new Dictionary<int, int>();
            this.elementiIDMapping = new Dictionary<int, int>();
            this.energentiProjektaIDMapping = new Dictionary<int, int>();

            this.setStatusMessage = setStatusMessage;
            this.addLogMessage = addLogMessage;

            // Dodaj nove ali spremenjene materiale (kovine)
            // Prehod iz 2.1.6087.28516 na 2.1.6089.21018
            this.AddMaterialIDMapping(440061000, 440003000);
            this.AddMaterialIDMapping(440062000, 440017000);
            this.AddMaterialIDMapping(440063000, 440005000);
            this.AddMaterialIDMapping(440064000, 440022000);

            // Dodaj nove ali spremenjene materiale (opne-bitumenske)
            // Prehod iz 2.1.6087.28516 na 2.1.6101.16499
            this.AddMaterialIDMapping(530013000, 330009000);
            // The material map is filled here, before any import data is read, so old material IDs
            // in files resolve to current ones. Several old IDs may share one target: 530013000
            // and 530014000 both resolve to 330009000. A later AddMaterialIDMapping call with one
            // of these old IDs throws, because the key already exists.
            this.AddMaterialIDMapping(530014000, 330009000);

            // Dodaj zračno plast
            // Prehod iz 2.1.6145.2289 na 2.1.6146.32260
            this.AddMaterialIDMapping(530010000, 810000000);

            // Dodaj beton nearmirani
            // Prehod iz 2.1.6226.17183 na 2.1.6226.25957
            this.AddMaterialIDMapping(450069000, 450009000);
        }

        public void AddKonstrukcijaIDMapping(int oldKonstrukcijaID, int newKonstrukcijaID)
        {
            // This throws ArgumentException if the same old construction ID is added twice.
            konstrukcijeIDMapping.Add(oldKonstrukcijaID, newKonstrukcijaID);
        }

        public int GetNewKonstrukcijaID(int oldKonstrukcijaID)
        {
            // An unknown ID does not throw. The method returns -1 as a sentinel, so callers must
            // check for it before using the value as a real ID.
            if (!konstrukcijeIDMapping.ContainsKey(oldKonstrukcijaID))
            {
                AddLogMessage(string.Format("Konstrukcija s prvotnim KonstrukcijaID {0} ne obstaja!", oldKonstrukcijaID));
                return -1;
            }
            else
                return konstrukcijeIDMapping[oldKonstrukcijaID];
        }

        public void AddMaterialIDMapping(int oldMaterialID, int newMaterialID)
        {
            materialiIDMapping.Add(oldMaterialID, newMaterialID);
        }

        public int GetNewMaterialID(int oldMaterialID)
        {
            if (!materialiIDMapping.ContainsKey(oldMaterialID))
            {
                AddLogMessage(string.Format("Material s prvotnim MaterialID {0} ne obstaja!", oldMaterialID));
                return -1;
            }
            else
                return materialiIDMapping[oldMaterialID];
        }

        /// <summary>
        /// This checks for a mapping without the log entry that GetNewMaterialID writes on a miss,
        /// so a caller can test for an old material ID quietly.
        /// </summary>
        public bool ExistOldMaterialID(int oldMaterialID)
        {
            return materialiIDMapping.ContainsKey(oldMaterialID);
        }

        public void AddConaIDMapping(int oldConaID, int newConaID)
        {
            coneIDMapping.Add(oldConaID, newConaID);
        }

        public int GetNewConaID(int oldConaID)
        {
            // A miss is logged and returns -1, the same as for constructions.
            if (!coneIDMapping.ContainsKey(oldConaID))
            {
                AddLogMessage(string.Format("Cona s prvotnim ConaID {0} ne obstaja!", oldConaID));
                return -1;
            }
            else
                return coneIDMapping[oldConaID];
        }

        public void AddElementIDMapping(int oldElementID, int newElementID)
        {
            elementiIDMapping.Add(oldElementID, newElementID);
        }

        public int GetNewElementID(int oldElementID)
        {
            if (!elementiIDMapping.ContainsKey(oldElementID))
            {
                AddLogMessage(string.Format("Element s prvotnim ElementID {0} ne obstaja!", oldElementID));
                return -1;
            }
            else
                return elementiIDMapping[oldElementID];
        }

        public void AddEnergentProjektaIDMapping(int oldEnergentProjektaID, int newEnergentProjektaID)
        {
            energentiProjektaIDMapping.Add(oldEnergentProjektaID, newEnergentProjektaID);
        }

        public int GetNewEnergentProjektaID(int oldEnergentProjektaID)
        {
            if (!energentiProjektaIDMapping.ContainsKey(oldEnergentProjektaID))
            {
                AddLogMessage(string.Format("Energent projekta s prvotnim EnergentProjektaID {0} ne obstaja!", oldEnergentProjektaID));
                return -1;
            }
            else
                return energentiProjektaIDMapping[oldEnergentProjektaID];
        }

        public void SetStatusMessage(string statusMsg)
        {
            // Both the flag and the callback are required. When showProgress is false, status and
            // log text are dropped and the lookups above still return -1 without any visible
            // trace.
            if (showProgress && (setStatusMessage != null))
            {
                setStatusMessage(statusMsg);
                // Application.DoEvents processes pending window messages, so the status display
                // can repaint while a long import runs on the UI thread.
                Application.DoEvents();
            }
        }

        public void AddLogMessage(string logMsg)
        {
            if (showProgress && (addLogMessage != null))
            {
                // {0:T} puts the current local time, in the culture's long time pattern, in front
                // of each log line.
                addLogMessage(string.Format("{0:T}: {1}", DateTime.Now, logMsg));
                Application.DoEvents();
            }
        }
    }
}
