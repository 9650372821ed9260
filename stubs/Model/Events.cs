// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

using System;
using System.Collections.Generic;

namespace Tekla.Structures.Model
{
    /// <summary>
    /// Model events. After Register, SelectionChange is raised whenever the UI selector's Select
    /// changes the selection, on the thread that called Select, and ModelLoad when another model
    /// folder is opened, on the thread that opened it. Nothing in the stand-in exits, so
    /// TeklaStructuresExit is never raised.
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

        public event ModelLoadDelegate ModelLoad;

#pragma warning disable 0067 // never raised, see above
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

        internal static void RaiseSelectionChange()
        {
            Raise(events => events.SelectionChange, "SelectionChange");
        }

        internal static void RaiseModelLoad()
        {
            Raise(events => events.ModelLoad, "ModelLoad");
        }

        /// <summary>
        /// Calls the handlers of every registered object, one after the other. A handler that
        /// throws is reported on standard error and does not stop the others.
        /// </summary>
        private static void Raise(Func<Events, Delegate> handlerOf, string name)
        {
            List<Events> receivers;
            lock (Registered)
            {
                receivers = new List<Events>(Registered);
            }
            foreach (Events events in receivers)
            {
                Delegate handler = handlerOf(events);
                if (handler == null)
                {
                    continue;
                }
                try
                {
                    handler.DynamicInvoke();
                }
                catch (Exception exception)
                {
                    Console.Error.WriteLine("Tekla stand-in: a " + name + " handler failed: " + exception);
                }
            }
        }
    }
}
