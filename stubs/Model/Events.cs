// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

using System;
using System.Collections.Generic;

namespace Tekla.Structures.Model
{
    /// <summary>
    /// Model events. After Register, SelectionChange is raised whenever the UI selector's Select
    /// changes the selection, on the thread that called Select. Nothing in the stand-in opens
    /// another model or exits, so ModelLoad and TeklaStructuresExit are never raised.
    /// </summary>
    public class Events
    {
        private static readonly List<Events> Registered = new List<Events>();

        public delegate void SelectionChangeDelegate();

        public delegate void ModelLoadDelegate();

        public delegate void TeklaStructuresExitDelegate();

        public Events()
        {
        }

        public event SelectionChangeDelegate SelectionChange;

#pragma warning disable 0067 // never raised, see above
        public event ModelLoadDelegate ModelLoad;

        public event TeklaStructuresExitDelegate TeklaStructuresExit;
#pragma warning restore 0067

        /// <summary>Starts delivering the events to this object's handlers.</summary>
        public void Register()
        {
            lock (Registered)
            {
                if (!Registered.Contains(this))
                {
                    Registered.Add(this);
                }
            }
        }

        /// <summary>Stops delivering the events to this object's handlers.</summary>
        public void UnRegister()
        {
            lock (Registered)
            {
                Registered.Remove(this);
            }
        }

        /// <summary>
        /// Calls the SelectionChange handlers of every registered object, one after the other. A
        /// handler that throws is reported on standard error and does not stop the others.
        /// </summary>
        internal static void RaiseSelectionChange()
        {
            List<Events> receivers;
            lock (Registered)
            {
                receivers = new List<Events>(Registered);
            }
            foreach (Events events in receivers)
            {
                SelectionChangeDelegate handler = events.SelectionChange;
                if (handler == null)
                {
                    continue;
                }
                try
                {
                    handler();
                }
                catch (Exception exception)
                {
                    Console.Error.WriteLine("Tekla stand-in: a SelectionChange handler failed: " + exception);
                }
            }
        }
    }
}
