/*
 * Translates the SpaceClaim document's materials into AGX materials and turns material-pair custom
 * objects into configured AGX contact materials for a simulation. Initialize has to run before
 * GetOrCreateAgXMaterial or GetMaterialPair, because it creates both lookup dictionaries those
 * methods read. Initialize first builds an AGX material for each document material and makes sure
 * a pair wrapper exists for each unordered pair of them. It then walks the pair objects and
 * configures each resulting contact material once, remembering which wrapper configured it so
 * GetMaterialPair can map simulation contacts back to their document pair.
 */
using System;
using System.Collections.Generic;
using agx;
using agxSDK;
using SpaceClaim.Api.V14;
using SelsaTo.Properties;
using SelsaTo.Wrappers.V1;
using System.Linq;
using Material = agx.Material;

namespace SelsaTo
{
    public class MaterialManager
    {
        public const double DEFAULT_DENSITY = 1000;
        public const double DEFAULT_STEEL_DENSITY = 7800;
        public const double DEFAULT_YOUNGS_MODULUS = 200e9;
        public const double DEFAULT_RESTITUTION = 0.2;
        public const double DEFAULT_FRICTION = 0.15;
        public const double DEFAULT_ADHESION = 0;
        public const double DEFAULT_ADHESIVE_OVERLAP = 0;
        /// <summary>
        /// Equals CalculateDamping at a 60 Hz simulation frequency: 4.5 / 60 = 0.075.
        /// </summary>
        public const double DEFAULT_DAMPING = 0.075;
        public const bool DEFAULT_DIRECT_SOLVE = false;
        public const bool DEFAULT_USE_RIGID_CONTACTS = true;
        public const double DEFAULT_PENETRATION_THRESHOLD = 0.01;
        public const FrictionModel.SolveType DEFAULT_SOLVE_TYPE = FrictionModel.SolveType.SPLIT;

        /// <summary>
        /// Names accepted by CanUseMaterial; must be assigned before that method is called.
        /// </summary>
        public string[] AllowedMaterials;
        /// <summary>
        /// Shared fallback for null document materials and for pair sides with no material;
        /// reassigned whenever a MaterialManager is constructed.
        /// </summary>
        private static Material m_defaultMaterial;

        /// <summary>
        /// Cache from document material to its AGX material, replaced by an empty one on each
        /// Initialize.
        /// </summary>
        private Dictionary<SpaceClaim.Api.V14.Material, Material> m_scMaterials;
        /// <summary>
        /// Maps a contact material's UUID string to the pair wrapper that configured it.
        /// </summary>
        private Dictionary<string, MaterialPairWrapper> m_contactsToMaterialPairs;

        public static double CalculateDamping(DynamicsObjects dos)
        {
            return CalculateDamping(dos.SimWrapper);
        }

        /// <summary>
        /// Damping scales inversely with the simulation frequency, e.g. 4.5 / 90 Hz = 0.05.
        /// </summary>
        public static double CalculateDamping(SimulationWrapper simWrapper)
        {
            return 4.5 / simWrapper.Frequency;
        }

        public MaterialManager()
        {
            m_defaultMaterial = CreateAgXMaterial(Resources.DefaultMaterialName);
        }

        /// <summary>
        /// Every new material starts from the same defaults; GetOrCreateAgXMaterial later
        /// overwrites the density when the document supplies one.
        /// </summary>
        private Material CreateAgXMaterial(string name)
        {
            var material = new Material(name);
            material.getBulkMaterial().setDensity(DEFAULT_DENSITY);
            material.getBulkMaterial().setYoungsModulus(DEFAULT_YOUNGS_MODULUS);
            material.getSurfaceMaterial().setRoughness(DEFAULT_FRICTION);
            material.getBulkMaterial().setViscosity(0.8);
            return material;
        }

        /// <summary>
        /// Densities below 1.0, including zero and negatives, are treated as unset and replaced by
        /// steel density, e.g. 0.5 gives 7800.
        /// </summary>
        public double GetDensity(DocumentMaterial material)
        {
            if (material == null)
            {
                return DEFAULT_STEEL_DENSITY;
            }
            if (material.Density < 1.0)
            {
                return DEFAULT_STEEL_DENSITY;
            }
            return material.Density;
        }

        /// <summary>
        /// A null material returns the shared default material renamed to the default name;
        /// otherwise the AGX material is looked up or created and cached, so repeated calls for one
        /// document material return the same instance.
        /// </summary>
        public Material GetOrCreateAgXMaterial(DocumentMaterial material)
        {
            string name = material != null ? material.Name : Resources.DefaultMaterialName;
            Material agxMaterial = m_defaultMaterial;
            if (material != null && !m_scMaterials.TryGetValue(material, out agxMaterial))
            {
                agxMaterial = CreateAgXMaterial(name);
                m_scMaterials.Add(material, agxMaterial);
            }

            agxMaterial.setName(name);

            // Density is only copied from materials that pass SpaceClaimUtils.IsValid; a density
            // below 1.0 is reported to the user and replaced by steel density, the same rule
            // GetDensity applies.
            if (SpaceClaimUtils.IsValid(material))
            {
                var density = material.Density;
                if (density < 1.0)
                {
                    string msg = string.Format(Resources.InvalidDensityText, name, density, DEFAULT_STEEL_DENSITY);
                    Logger.WarnUser(material.Document, msg);
                    density = DEFAULT_STEEL_DENSITY;
                }
                agxMaterial.getBulkMaterial().setDensity(density);
            }

            return agxMaterial;
        }

        /// <summary>
        /// Copies a pair's contact parameters onto an AGX contact material; the three friction
        /// models are the shared instances created by Initialize.
        /// </summary>
        private void SetContactMaterial(ContactMaterial contactMaterial,
            MaterialPairWrapper materialPair,
            IterativeProjectedConeFriction direct,
            IterativeProjectedConeFriction split,
            IterativeProjectedConeFriction iterative,
            DynamicsObjects dos)
        {
            contactMaterial.setRestitution(materialPair.Restitution);
            contactMaterial.setFrictionCoefficient(materialPair.Friction);
            contactMaterial.setAdhesion(materialPair.Adhesion, materialPair.AdhesiveOverlap);
            contactMaterial.setYoungsModulus(materialPair.YoungsModulus);
            // When the simulation computes damping automatically, the pair's own damping value is
            // ignored.
            double damping = materialPair.Damping;
            if (dos.SimWrapper.CalculateDampingAutomatically)
            {
                damping = CalculateDamping(dos);
            }
            contactMaterial.setDamping(damping);
            // DirectSolve forces the direct model whatever SolveType says; a SolveType matching
            // none of the three leaves the friction model unchanged.
            if (materialPair.SolveType == FrictionModel.SolveType.DIRECT ||
                materialPair.DirectSolve)
            {
                contactMaterial.setFrictionModel(direct);
            }
            else if (materialPair.SolveType == FrictionModel.SolveType.SPLIT)
            {
                contactMaterial.setFrictionModel(split);
            }
            else if (materialPair.SolveType == FrictionModel.SolveType.ITERATIVE)
            {
                contactMaterial.setFrictionModel(iterative);
            }
        }

        public void Initialize(Simulation simulation, Document document)
        {
            // Starting a fresh cache means AGX materials from an earlier Initialize are not
            // reused.
            m_scMaterials = new Dictionary<SpaceClaim.Api.V14.Material, Material>();

            Part masterPart = document.MainPart;

            // One friction model per solve type, shared by every contact material configured in
            // this call.
            var direct = new IterativeProjectedConeFriction();
            direct.setSolveType(FrictionModel.SolveType.DIRECT);

            var split = new IterativeProjectedConeFriction();
            split.setSolveType(FrictionModel.SolveType.SPLIT);

            var iterative = new IterativeProjectedConeFriction();
            iterative.setSolveType(FrictionModel.SolveType.ITERATIVE);

            // Create all the documentMaterials in the document and handle 
            // materials connected with materialPairs
            var scDocMaterials = new Dictionary<string, DocumentMaterial>();
            StructureUtils.LoadMaterials(masterPart, scDocMaterials);
            var scDocMats = scDocMaterials.Values;
            for (int i = 0; i < scDocMats.Count; i++)
            {
                GetOrCreateAgXMaterial(scDocMats.ElementAt(i));
                // j starts at i so self-pairs are included: three materials give six pairs (AA,
                // AB, AC, BB, BC, CC).
                for (int j = i; j < scDocMats.Count; j++)
                {
                    MaterialPairWrapper.GetOrCreate(masterPart, scDocMats.ElementAt(i), scDocMats.ElementAt(j));
                }
            }

            m_contactsToMaterialPairs = new Dictionary<string, MaterialPairWrapper>();
            foreach (CustomObject co in masterPart.CustomObjects)
            {
                // Skips deleted custom objects and any that are not material pairs.
                if (co.IsDeleted || co.Type != CustomWrapper<MaterialPairWrapper>.Type)
                {
                    continue;
                }
                else
                {
                    MaterialPairWrapper matPair = CustomWrapper<MaterialPairWrapper>.GetWrapper(co);
                    if (matPair != null)
                    {
                        Material materialA = m_defaultMaterial;
                        Material materialB = m_defaultMaterial;

                        // A side with no material falls back to the default material, but a side
                        // whose document material is not in the cache becomes null and the pair is
                        // skipped.
                        if (matPair.MaterialA != null)
                        {
                            materialA = m_scMaterials.ContainsKey(matPair.MaterialA) ? m_scMaterials[matPair.MaterialA] : null;
                        }

                        if (matPair.MaterialB != null)
                        {
                            materialB = m_scMaterials.ContainsKey(matPair.MaterialB) ? m_scMaterials[matPair.MaterialB] : null;
                        }

                        if (materialA != null && materialB != null)
                        {
                            ContactMaterial material = simulation.getMaterialManager().getOrCreateContactMaterial(materialA, materialB);
                            var materialPairKey = material.getUuid().str();

                            // Only the first pair that maps to a given contact material configures
                            // it; later pairs resolving to the same UUID are ignored.
                            if (!m_contactsToMaterialPairs.ContainsKey(materialPairKey))
                            {
                                material.setUseContactAreaApproach(true);
                                SetContactMaterial(material, matPair, direct, split, iterative, StructureUtils.LoadDynamicsObjects(document));
                                m_contactsToMaterialPairs[materialPairKey] = matPair;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exact, case-sensitive match against AllowedMaterials.
        /// </summary>
        public bool CanUseMaterial(string name)
        {
            return AllowedMaterials.Contains(name);
        }

        /// <summary>
        /// Returns null for contact materials not configured by the last Initialize.
        /// </summary>
        public MaterialPairWrapper GetMaterialPair(ContactMaterial agxMaterial)
        {
            if (m_contactsToMaterialPairs.ContainsKey(agxMaterial.getUuid().str()))
                return m_contactsToMaterialPairs[agxMaterial.getUuid().str()];
            return null;
        }
    }
}
