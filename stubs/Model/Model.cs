// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

using System;
using System.IO;

namespace Tekla.Structures.Model
{
    /// <summary>
    /// The connection to the model. Every instance in a process shares one in-memory model, read
    /// from model.txt in the folder named by TEKLA_MODEL_PATH (the current folder when unset).
    /// Like a connection to the host, it always works on the model that is open now.
    /// </summary>
    public class Model
    {
        public Model()
        {
            ModelStore.Open();
        }

        private static ModelStore Store
        {
            get { return ModelStore.Open(); }
        }

        /// <summary>True when the model folder holds model.txt and it was read.</summary>
        public bool GetConnectionStatus()
        {
            return Store.Connected;
        }

        public ModelInfo GetInfo()
        {
            return new ModelInfo(Store.Folder);
        }

        public ModelObjectSelector GetModelObjectSelector()
        {
            return new ModelObjectSelector(Store);
        }

        /// <summary>
        /// Writes the model, with the user attributes as they are now, back to model.txt.
        /// Returns false (and says why on standard error) when the file cannot be written.
        /// </summary>
        public bool CommitChanges()
        {
            if (!Store.Connected)
            {
                return false;
            }
            try
            {
                Store.Save();
                return true;
            }
            catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException)
            {
                Console.Error.WriteLine("Tekla stand-in: cannot write the model file: " + exception.Message);
                return false;
            }
        }
    }

    /// <summary>Information about the open model.</summary>
    public class ModelInfo
    {
        internal ModelInfo(string modelPath)
        {
            ModelPath = modelPath;
        }

        /// <summary>The model folder, without a trailing separator.</summary>
        public string ModelPath { get; }
    }
}
