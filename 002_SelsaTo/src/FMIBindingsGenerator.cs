/*
 * Writes FMI bindings as XML. A root "model" element carries the FMU description, with one child
 * element for each variable that is complete and valid. Each variable records its name,
 * description, UUID, call string, causality and variability, and a start value of "0". Incomplete
 * variables are reported to the user and skipped. Save errors are also reported, and the method
 * then returns false.
 */
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using System.Linq;
using System.Xml.Linq;

namespace SelsaTo
{
    class FMIBindingsGenerator
    {
        private FMIWrapper m_fmiWrapper;
        SimulationController m_simulationController;
        

        public FMIBindingsGenerator(FMIWrapper fmi, SimulationController controller)
        {
            m_fmiWrapper = fmi;
            m_simulationController = controller;
        }


        private XElement CreateModelElement()
        {
            XElement model = new XElement("model");
            // A null description is written as an empty attribute, because XAttribute rejects a
            // null value.
            if (m_fmiWrapper.ModelDescription != null)
            {
                model.Add(new XAttribute("description", m_fmiWrapper.ModelDescription));
            }
            else
            {
                model.Add(new XAttribute("description", ""));
            }
            return model;
        }
        private XElement CreateFMIVariableElement(IFMIVariable fmiVar)
        {
            XElement variable = new XElement(FMIWrapper.VARIABLE);
            variable.Add(new XAttribute(FMIWrapper.NAME, fmiVar.Name));
            variable.Add(new XAttribute(FMIWrapper.DESCRIPTION, fmiVar.Description));
            // The variable's object must resolve to at least one custom wrapper. First throws on
            // an empty sequence, and only the first wrapper is used.
            var selection = StructureUtils.LoadDynamicsObjectsSingleSelection(fmiVar.Object);
            IDynamicsCustomWrapper wrapper = selection.IDynamicsCustomWrappers.First();
            string uuid = wrapper.GetFMIExportUUID();
            // The stored export string is passed through agx.Uuid.generateFromString and written
            // in its str() form.
            variable.Add(new XAttribute(FMIWrapper.UUID, agx.Uuid.generateFromString(uuid).str()));
            variable.Add(new XAttribute(FMIWrapper.METHOD, fmiVar.CallString));
            variable.Add(new XAttribute(FMIWrapper.CAUSALITY,
                FMIUtils.GetFMIStringAttribute<FMIWrapper.Causality>(fmiVar.Causality)));
            variable.Add(new XAttribute(FMIWrapper.VARIABILITY,
                FMIUtils.GetFMIStringAttribute<FMIWrapper.Variability>(fmiVar.Variability)));
            // The start value is "0" for every variable, whatever its causality or variability.
            variable.Add(new XAttribute(FMIWrapper.STARTVALUE, "0"));
            return variable;
        }
        public bool GenerateXMLBindings(string path)
        {
            XDocument doc = new XDocument();
            XElement model = CreateModelElement();
            doc.Add(model);
            foreach (IFMIVariable fmiVar in m_fmiWrapper.Variables)
            {
                if (fmiVar.IsCompleteAndValid())
                {
                    XElement variableElement = CreateFMIVariableElement(fmiVar);
                    model.Add(variableElement);
                }
                else
                {
                    Logger.WarnUser(m_simulationController.Document, "Tried to export incomplete variable: " + fmiVar.Name);
                }
            }
            // Only the save is guarded. Exceptions thrown while building variable elements
            // propagate to the caller.
            try
            {
                doc.Save(path);
            }
            catch (System.Exception e)
            {
                Logger.WarnUser(m_simulationController.Document, "Error saving materials to XML: " + e.Message);
                return false;
            }
            return true;
        }
    }
}
