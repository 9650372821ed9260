// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

using System;
using System.Collections.Generic;
using System.IO;

namespace Tekla.Structures.Model
{
    /// <summary>
    /// The one in-memory model of the process, shared by every Model instance. Objects, their
    /// relations and extents do not change after the model is read; user attributes and the
    /// selection do, under Lock.
    /// </summary>
    internal sealed class ModelStore
    {
        internal const string FolderVariable = "TEKLA_MODEL_PATH";
        internal const string ModelFileName = "model.txt";

        private static readonly object OpenLock = new object();
        private static ModelStore shared;

        internal readonly object Lock = new object();

        private readonly Dictionary<int, ModelObject> byId = new Dictionary<int, ModelObject>();
        private readonly Dictionary<int, List<ModelObject>> members = new Dictionary<int, List<ModelObject>>();
        private readonly List<ModelObject> selection = new List<ModelObject>();

        private ModelStore(string folder)
        {
            Folder = folder;
            Objects = new List<ModelObject>();
            TrailingLines = new List<string>();
        }

        /// <summary>The model folder, without a trailing separator.</summary>
        internal string Folder { get; }

        internal string FilePath
        {
            get { return Path.Combine(Folder, ModelFileName); }
        }

        internal bool Connected { get; private set; }

        /// <summary>All objects in file order.</summary>
        internal List<ModelObject> Objects { get; }

        /// <summary>Comment and blank lines after the last object.</summary>
        internal List<string> TrailingLines { get; }

        /// <summary>
        /// The shared model. It is read on the first call and again whenever TEKLA_MODEL_PATH
        /// names another folder (the host opened another model: ModelLoad is raised); while the
        /// folder has no model.txt, every call tries again.
        /// </summary>
        internal static ModelStore Open()
        {
            bool opened = false;
            ModelStore store;
            lock (OpenLock)
            {
                string folder = ResolveFolder();
                if (shared == null || !shared.Connected || shared.Folder != folder)
                {
                    bool replaced = shared != null && shared.Connected;
                    shared = new ModelStore(folder);
                    shared.Load();
                    opened = replaced && shared.Connected;
                }
                store = shared;
            }
            if (opened)
            {
                Events.RaiseModelLoad();
            }
            return store;
        }

        /// <summary>The folder named by TEKLA_MODEL_PATH, or the current folder; full, without a trailing separator.</summary>
        internal static string ResolveFolder()
        {
            string folder = Environment.GetEnvironmentVariable(FolderVariable);
            if (string.IsNullOrEmpty(folder))
            {
                folder = Environment.CurrentDirectory;
            }
            folder = Path.GetFullPath(folder);
            string root = Path.GetPathRoot(folder);
            while (folder.Length > root.Length && (folder.EndsWith(Path.DirectorySeparatorChar.ToString()) || folder.EndsWith(Path.AltDirectorySeparatorChar.ToString())))
            {
                folder = folder.Substring(0, folder.Length - 1);
            }
            return folder;
        }

        private void Load()
        {
            if (!File.Exists(FilePath))
            {
                return;
            }
            ModelFile.Read(FilePath, Objects, TrailingLines);
            foreach (ModelObject modelObject in Objects)
            {
                modelObject.Store = this;
                byId.Add(modelObject.Id, modelObject);
                if (modelObject.StartsSelected)
                {
                    selection.Add(modelObject);
                }
                if (modelObject.AssemblyId != 0)
                {
                    List<ModelObject> list;
                    if (!members.TryGetValue(modelObject.AssemblyId, out list))
                    {
                        list = new List<ModelObject>();
                        members.Add(modelObject.AssemblyId, list);
                    }
                    list.Add(modelObject);
                }
            }
            Connected = true;
        }

        internal ModelObject Find(int id)
        {
            ModelObject modelObject;
            return byId.TryGetValue(id, out modelObject) ? modelObject : null;
        }

        /// <summary>The objects whose assembly= names the assembly, in file order.</summary>
        internal IList<ModelObject> MembersOf(Assembly assembly)
        {
            List<ModelObject> list;
            return members.TryGetValue(assembly.Id, out list) ? list : new List<ModelObject>();
        }

        internal List<ModelObject> GetSelection()
        {
            lock (Lock)
            {
                return new List<ModelObject>(selection);
            }
        }

        /// <summary>Replaces the selection with the given objects of this model (others are left out).</summary>
        internal List<ModelObject> SetSelection(IEnumerable<object> objects)
        {
            lock (Lock)
            {
                selection.Clear();
                foreach (object item in objects)
                {
                    ModelObject modelObject = item as ModelObject;
                    if (modelObject != null && modelObject.Store == this && !selection.Contains(modelObject))
                    {
                        selection.Add(modelObject);
                    }
                }
                return new List<ModelObject>(selection);
            }
        }

        /// <summary>Writes the model back to model.txt.</summary>
        internal void Save()
        {
            lock (Lock)
            {
                ModelFile.Write(FilePath, Objects, TrailingLines);
            }
        }
    }
}
