// Stand-in for the Tekla Structures Open API (not the real thing), written for this project
// so that DralaNor can run here without Tekla Structures.

using System.Collections;

namespace Tekla.Structures.Model
{
    /// <summary>
    /// An assembly: a main part (or main sub-assembly), secondary parts and sub-assemblies. Its
    /// members are the objects whose assembly= names it.
    /// </summary>
    public class Assembly : ModelObject
    {
        internal Assembly()
        {
        }

        public string Name
        {
            get { return ObjectName; }
        }

        /// <summary>The assembly this one is a sub-assembly of, or null at the top.</summary>
        public Assembly GetAssembly()
        {
            return AssemblyId == 0 ? null : (Assembly)Store.Find(AssemblyId);
        }

        /// <summary>The main part (a part, or an assembly); never null.</summary>
        public ModelObject GetMainPart()
        {
            return Store.Find(MainId);
        }

        /// <summary>The member assemblies other than the main one.</summary>
        public ArrayList GetSubAssemblies()
        {
            ArrayList result = new ArrayList();
            foreach (ModelObject member in Store.MembersOf(this))
            {
                if (member is Assembly && member.Id != MainId)
                {
                    result.Add(member);
                }
            }
            return result;
        }

        /// <summary>The member parts other than the main part.</summary>
        public ArrayList GetSecondaries()
        {
            ArrayList result = new ArrayList();
            foreach (ModelObject member in Store.MembersOf(this))
            {
                if (member is Part && member.Id != MainId)
                {
                    result.Add(member);
                }
            }
            return result;
        }
    }

    /// <summary>A component; its parts are its children (parent= in the model file).</summary>
    public class Component : ModelObject
    {
        internal Component()
        {
        }
    }

    /// <summary>A reference model; its reference objects are its children.</summary>
    public class ReferenceModel : ModelObject
    {
        internal ReferenceModel()
        {
        }

        /// <summary>The reference model's file name (name= in the model file).</summary>
        public string Filename
        {
            get { return ObjectName; }
        }
    }

    /// <summary>An object inside a reference model.</summary>
    public class ReferenceModelObject : ModelObject
    {
        internal ReferenceModelObject()
        {
        }

        /// <summary>The reference model that holds the object; never null.</summary>
        public ReferenceModel GetReferenceModel()
        {
            return (ReferenceModel)Store.Find(ParentId);
        }
    }

    /// <summary>A concrete pour.</summary>
    public class PourObject : ModelObject
    {
        internal PourObject()
        {
        }

        public Solid GetSolid()
        {
            return new Solid(ExtentMin, ExtentMax);
        }
    }

    /// <summary>Reinforcement: RebarGroup, RebarMesh or SingleRebar.</summary>
    public abstract class Reinforcement : ModelObject
    {
        internal Reinforcement()
        {
        }

        public Solid GetSolid()
        {
            return new Solid(ExtentMin, ExtentMax);
        }
    }

    public class RebarGroup : Reinforcement
    {
        internal RebarGroup()
        {
        }
    }

    public class RebarMesh : Reinforcement
    {
        internal RebarMesh()
        {
        }
    }

    public class SingleRebar : Reinforcement
    {
        internal SingleRebar()
        {
        }
    }
}
