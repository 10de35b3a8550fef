/*
 * Collects old-to-new ID pairs while a project is copied, with one dictionary for each kind of
 * record, so that references in later copied records can be rewritten to point at the copies.
 * Pairs are registered with the Add methods as each record is copied and read back with the GetNew
 * methods, so a record must be registered before anything referring to it is translated. Looking
 * up an unregistered ID logs a message and returns -1 instead of throwing. Status and log text go
 * to the two delegates passed in, and only when showProgress is true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telnolio.DataSets;

namespace Telnolio.ProjektObjects
{
    public class ProjectDuplicationHelper
    {
        /// <summary>
        /// Keys are IDs in the source project and values are IDs of the copies. Dictionary.Add
        /// throws ArgumentException if the same old ID is registered twice.
        /// </summary>
        Dictionary<int, int> konstrukcijeIDMapping;
        Dictionary<int, int> materialiIDMapping;
        Dictionary<int, int> coneIDMapping;
        Dictionary<int, int> elementiIDMapping;
        Dictionary<int, int> energentiProjektaIDMapping;
        bool showProgress;
        
        #region getter in setter
        
        
        Projekt projekt;
        /// <summary>
        /// Set and read by callers; nothing in this class uses it.
        /// </summary>
        int novProjektID;
        PodvajanjeProjektaAddLogMessage addLogMessage;
        PodvajanjeProjektaSetStatusMessage setStatusMessage;

        public Projekt Projekt
        {
            get { return projekt; }
        }

        /// <summary>
        /// Forwards to the source project, so it needs a non-null projekt.
        /// </summary>
        public DataAccess DataAccess
        {
            get { return Projekt.DataAccess; }
        }
        public int NovProjektID
        {
            get { return novProjektID; }
            set { novProjektID = value; }
        }
        
        #endregion

        public ProjectDuplicationHelper(Projekt projekt, bool showProgress, PodvajanjeProjektaSetStatusMessage setStatusMessage, PodvajanjeProjektaAddLogMessage addLogMessage)
        {
            this.projekt = projekt;
            this.showProgress = showProgress;

            konstrukcijeIDMapping = new Dictionary<int, int>();
            materialiIDMapping = new Dictionary<int, int>();
            coneIDMapping = new Dictionary<int, int>();
            elementiIDMapping = new Dictionary<int, int>();
            energentiProjektaIDMapping = new Dictionary<int, int>();

            this.addLogMessage = addLogMessage;
            this.setStatusMessage = setStatusMessage;
        }

        #region Konstrukcije

        public void AddKonstrukcijaIDMapping(int oldKonstrukcijaID, int newKonstrukcijaID)
        {
            konstrukcijeIDMapping.Add(oldKonstrukcijaID, newKonstrukcijaID);
        }

        public int GetNewKonstrukcijaID(int oldKonstrukcijaID)
        {
            // An unknown old ID gives -1 and a log line naming that ID, so copying can continue.
            // The other four kinds follow the same pattern.
            if (!konstrukcijeIDMapping.ContainsKey(oldKonstrukcijaID))
            {
                AddLogMessage(String.Format("Konstrukcija s prvotnim KonstrukcijaID {0} ne obstaja!", oldKonstrukcijaID));
                return -1;
            }

            return konstrukcijeIDMapping[oldKonstrukcijaID];
        }
       
        #endregion
 
        #region Materiali
         public void AddMaterialIDMapping(int oldMaterialID, int newMaterialID)
        {
            materialiIDMapping.Add(oldMaterialID, newMaterialID);
        }

        public int GetNewMaterialID(int oldMaterialID)
        {
            if (!materialiIDMapping.ContainsKey(oldMaterialID))
            {
                AddLogMessage(String.Format("Material s prvotnim MaterialID {0} ne obstaja!", oldMaterialID));
                return -1;
            }

            return materialiIDMapping[oldMaterialID];
        }

        /// <summary>
        /// Checks for a material pair without writing the log message that GetNewMaterialID writes
        /// on a miss.
        /// </summary>
        public bool ExistOldMaterialID(int oldMaterialID)
        {
            return materialiIDMapping.ContainsKey(oldMaterialID);
        }
        
    #endregion       

        #region Cone

        public void AddConaIDMapping(int oldConaID, int newConaID)
        {
            coneIDMapping.Add(oldConaID, newConaID);
        }

        public int GetNewConaID(int oldConaID)
        {
            if (!coneIDMapping.ContainsKey(oldConaID))
            {
                AddLogMessage(String.Format("Cona s prvotnim ConaID {0} ne obstaja!", oldConaID));
                return -1;
            }

            return coneIDMapping[oldConaID];
        }

        #endregion

        #region Elementi

        public void AddElementIDMapping(int oldElementID, int newElementID)
        {
            elementiIDMapping.Add(oldElementID, newElementID);
        }

        public int GetNewElementID(int oldElementID)
        {
            if (!elementiIDMapping.ContainsKey(oldElementID))
            {
                AddLogMessage(String.Format("Element s prvotnim ElementID {0} ne obstaja!", oldElementID));
                return -1;
            }

            return elementiIDMapping[oldElementID];
        }

        #endregion

        #region EnergentProjektaMapping
        
        public void AddEnergentProjektaIDMapping(int oldEnergentProjektaID, int newEnergentProjektaID)
        {
            energentiProjektaIDMapping.Add(oldEnergentProjektaID, newEnergentProjektaID);
        }

        public int GetNewEnergentProjektaID(int oldEnergentProjektaID)
        {
            if (!energentiProjektaIDMapping.ContainsKey(oldEnergentProjektaID))
            {
                AddLogMessage(String.Format("Energent projekta s prvotnim EnergentProjektaID {0} ne obstaja!", oldEnergentProjektaID));
                return -1;
            }

            return energentiProjektaIDMapping[oldEnergentProjektaID];
        }

        #endregion

        #region Metode za komunikacijo

        public void SetStatusMessage(string statusMsg)
        {
            // Does nothing unless progress was requested and a delegate was given.
            // Application.DoEvents processes pending window messages, so the status can repaint
            // during a long copy.
            if ((showProgress) && (setStatusMessage != null))
            {
                setStatusMessage(statusMsg);
                Application.DoEvents();
            }
        }

        public void AddLogMessage(string logMsg)
        {
            if ((showProgress) && (addLogMessage != null))
            {
                // Prefixes the message with the current time in the culture's long time pattern
                // ("T"). When showProgress is false, lookup misses are not reported at all.
                addLogMessage(String.Format("{0:T}: {1}", DateTime.Now, logMsg));
                Application.DoEvents();
            }
        }

        #endregion
    }
}
