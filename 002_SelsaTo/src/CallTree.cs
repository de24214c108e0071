/*
 * Builds an in-memory graph from an XML description of object types, their functions and units,
 * and answers queries about dot-separated call strings such as "velocity.x" typed against an
 * object type. The constructor loads the XML, reads the unit elements, registers one
 * ObjectTreeNode per other top-level element, and then links each object to FunctionTreeNode
 * children whose single child is the object node of the function's return type. While linking,
 * PlotRelevant spreads upward from the "real" type, so only paths ending in a real value count as
 * plottable. The public queries walk this graph segment by segment to check or autocomplete a
 * call, list plottable calls, decide read/write access along a call chain, and turn segments into
 * display text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelsaTo
{
    public static class Extensions
    {
        /// <summary>
        /// True only when READ is set and WRITE is not; READ_WRITE and NONE both give false.
        /// </summary>
        public static bool IsReadOnly(this CallTree.FunctionType type)
        {
            return type.HasFlag(CallTree.FunctionType.READ) && !type.HasFlag(CallTree.FunctionType.WRITE);
        }
    }

    public class CallTree
    {
        // AGX data types
        private const string AGX_TYPE_REAL = "real";
        private const string AGX_TYPE_VEC3 = "Vec3";
        private const string AGX_TYPE_BOOL = "bool";
        private const string AGX_TYPE_UINT = "uint";

        private System.Xml.XmlDocument m_xml;
        private System.Xml.XmlNode m_rootXmlNode;

        /// <summary>
        /// Units keyed by their name attribute, filled before the tree is built because function
        /// elements look their unit up here.
        /// </summary>
        private IDictionary<string, Unit> m_objectUnitMap;
        /// <summary>
        /// Object nodes keyed by their name attribute, which is also the node's Name, so a lookup
        /// by name finds at most one node.
        /// </summary>
        private IDictionary<string, CallTreeNode> m_objectNodes;
        /// <summary>
        /// Holds the nodes on the current TraverseNodes recursion path; a node already on it is
        /// skipped, which stops cycles between types while still letting a type appear on separate
        /// branches.
        /// </summary>
        private HashSet<CallTreeNode> m_traversalPath = new HashSet<CallTreeNode>();

        public class Unit
        {
            public string Name;
            public double RangeMin;
            public double RangeMax;
            public bool MinInclusive;
            public bool MaxInclusive;
            public double DefaultValue;
            public string UnitString;

            /// <summary>
            /// Returns a new instance on each read, with empty Name and UnitString and every number
            /// zero.
            /// </summary>
            public static Unit NoUnit
            {
                get { return new Unit() { Name = "", UnitString = "" }; }
            }

            /// <summary>
            /// Decided only by the unit's name being exactly "time".
            /// </summary>
            public bool IsTime
            {
                get { return this.Name == "time"; }
            }
        }

        /// <summary>
        /// READ_WRITE is READ | WRITE, so GetFunctionTypeFromCallString can clear one bit and keep
        /// the other.
        /// </summary>
        [Flags]
        public enum FunctionType
        {
            NONE = 0x00,
            READ = 0x01,
            WRITE = 0x02,
            READ_WRITE = 0x03,
        }

        /// <summary>
        /// Marked is set once BuildFunctionTree has started linking a node's functions;
        /// PlotRelevant means some chain of functions from this node ends in the real type.
        /// </summary>
        private abstract class CallTreeNode
        {
            protected IList<CallTreeNode> childNodes;

            public bool Marked;
            public System.Xml.XmlNode XmlNode;
            public bool PlotRelevant;
            public string Name;

            public CallTreeNode()
            {
                this.childNodes = new List<CallTreeNode>();
                this.Marked = false;
                this.PlotRelevant = false;
            }

            public void AddChild(CallTreeNode node)
            {
                this.childNodes.Add(node);
            }

            public IList<CallTreeNode> ChildNodes
            {
                get { return childNodes; }
            }
        }

        /// <summary>
        /// Has one child, the object node of its return type, added in BuildFunctionTree;
        /// FunctionType holds READ when the XML element has a getCommand attribute and WRITE when
        /// it has a setCommand attribute.
        /// </summary>
        private class FunctionTreeNode : CallTreeNode
        {
            public Unit Unit;
            public FunctionType FunctionType;
            public FunctionTreeNode()
            {
                this.FunctionType = FunctionType.NONE;
            }

            public string ReturnType()
            {
                // Function node has exactly 1 child which is its return type
                return this.ChildNodes.First().Name;
            }
        }

        private class ObjectTreeNode : CallTreeNode
        {
           
        }

        /// <summary>
        /// Result of GetPlotFunctionStateFromString; IsComplete stays false and Unit stays null
        /// unless the walk sets them.
        /// </summary>
        public class FunctionState
        {
            public bool IsComplete;

            public string Name;
            public Unit Unit;

            /// <summary>
            /// The part of the overall callstring which is wrong.
            /// </summary>
            public Tuple<int,int> ErrorPart;

            // If function IsComplete == false then this list contains all
            // possible suggestions for auto completion.
            public List<string> AutoCompleteSuggestions;

            public FunctionState()
            {
                this.AutoCompleteSuggestions = new List<string>();
            }
        }

        public CallTree(string xml)
        {
            m_xml = new System.Xml.XmlDocument();
            // With no resolver, external DTDs and entities referenced by the XML are not fetched.
            m_xml.XmlResolver = null;
            m_xml.LoadXml(xml);
            // The last top-level node is taken as root, so an XML declaration or comment before
            // the root element is passed over.
            m_rootXmlNode = m_xml.LastChild;

            m_objectUnitMap = new Dictionary<string, Unit>();
            m_objectNodes = new Dictionary<string, CallTreeNode>();
   
            // Runs after both maps exist, since building fills them.
            ParseXMLAndBuildTree();
        }

        /// <summary>
        /// Every segment but the last must name a plot-relevant function exactly, and the walk
        /// moves on to that function's return-type node; the last segment is a prefix for
        /// autocompletion. For objectType "RigidBody" and call "RigidBody.velocity.x", the leading
        /// "RigidBody" is skipped, "velocity" leads to the Vec3 node, and "x" completes if it is a
        /// function there returning real. An unknown object type throws.
        /// </summary>
        public FunctionState GetPlotFunctionStateFromString(string objectType, string call)
        {
            FunctionState res = new FunctionState();
            string[] callsplit = call.Split('.');

            CallTreeNode currentNode = null;

            // Keys equal node names, so this finds at most one node.
            foreach (var item in m_objectNodes)
            {
                if (item.Value.Name == objectType)
                {
                    currentNode = item.Value;
                }
            }

            if (currentNode == null)
            {
                throw new Exception("Unknown object type " + objectType);
            }

            int retIndex = 0;
            // The object type name may lead the call or be left out; both forms resolve from the
            // same node.
            int startIndex = callsplit[0] == currentNode.Name ? 1 : 0;

            // Carries the unit of the deepest function on the path that declares one, so a segment
            // without a unit inherits the one above it.
            Unit parentUnit = null;
            for (int i = startIndex; i < callsplit.Length - 1; i++)
            {
                CallTreeNode nextNode = null;

                string objectName = callsplit[i];

                // If two children share a name, the last one wins.
                foreach (var item in currentNode.ChildNodes)
                {
                    if (item.PlotRelevant && item.Name == objectName)
                    {
                        nextNode = item;
                    }
                }

                // Returns at the first segment that does not match, with IsComplete false and no
                // suggestions.
                if (nextNode == null)
                {
                    res.ErrorPart = new Tuple<int, int>(retIndex, retIndex + objectName.Length);
                    res.IsComplete = false;
                    return res;
                }

                // Children of object nodes are always FunctionTreeNodes, as BuildFunctionTree adds
                // nothing else to them.
                var functionTreeNode = nextNode as FunctionTreeNode;
                if (functionTreeNode.Unit != null)
                {
                    parentUnit = functionTreeNode.Unit;
                }

                // Moves to the function's return-type node, its only child.
                currentNode = nextNode.ChildNodes.First();

                retIndex += objectName.Length;
            }

            string functionName = callsplit[callsplit.Length - 1];

            // An empty last segment matches every plot-relevant child by prefix, so all of them
            // become suggestions.
            foreach (var item in currentNode.ChildNodes)
            {
                var functionTreeNode = item as FunctionTreeNode;

                if (item.PlotRelevant && item.Name.StartsWith(functionName))
                {
                    res.AutoCompleteSuggestions.Add(item.Name);

                    // Completion needs an exact name and a return type that is itself plot
                    // relevant; a prefix match alone only adds a suggestion.
                    if (item.ChildNodes.First().PlotRelevant && item.Name == functionName)
                    {
                        res.IsComplete = true;
                        if (functionTreeNode.Unit != null)
                        {
                            parentUnit = functionTreeNode.Unit;
                        }
                    }
                }
            }

            // The display name is built even when the call is incomplete.
            res.Name = GetNameFromCallString(call);
            if (parentUnit != null)
                res.Unit = parentUnit;
            return res;
        }

        /// <summary>
        /// Depth-first listing: a function name is appended when entering a function node and a dot
        /// when entering its return-type object node, and the string is recorded when a child is a
        /// leaf named real, bool or uint. From RigidBody, velocity returning Vec3 and x returning
        /// real give "velocity", then "velocity.", then "velocity.x", recorded at the real leaf.
        /// Leaves of other type names record nothing.
        /// </summary>
        private void TraverseNodes(CallTreeNode callTreeNode, string currentCallString, List<string> callStrings)
        {
            if (!m_traversalPath.Add(callTreeNode))
                return;

            foreach (CallTreeNode child in callTreeNode.ChildNodes)
            {
                CallTreeNode objectNode = child;
                // Only type nodes without functions are leaves; function nodes always have one
                // child.
                if (child.ChildNodes.Count == 0)
                {
                    if (objectNode.Name == AGX_TYPE_REAL || objectNode.Name == AGX_TYPE_BOOL || objectNode.Name == AGX_TYPE_UINT )
                    { 
                        callStrings.Add(currentCallString);
                    }
                }
                else
                {
                    string newCallString = currentCallString;
                    if (child is FunctionTreeNode)
                        newCallString += child.Name;
                    else
                        newCallString += ".";

                    TraverseNodes(child, newCallString, callStrings);
                }
            }

            // Removing the node on the way out lets it be visited again from a different branch.
            m_traversalPath.Remove(callTreeNode);
        }

        /// <summary>
        /// Lists call strings without the object type prefix, in tree order; PlotRelevant is not
        /// consulted, so bool and uint values appear too. An unknown object type throws.
        /// </summary>
        public List<string> GetAllCallStringsUnderObjectType(string objectType)
        {
            List<string> callstrings = new List<string>();
            CallTreeNode currentNode = null;

            foreach (var item in m_objectNodes)
            {
                if (item.Value.Name == objectType)
                {
                    currentNode = item.Value;
                }
            }

            if (currentNode == null)
            {
                throw new Exception("Unknown object type " + objectType);
            }

            string currentCallstring = "";
            
            TraverseNodes(currentNode, currentCallstring, callstrings);
            return callstrings;
        }

        /// <summary>
        /// Like the walk in GetPlotFunctionStateFromString, but the call must start with the object
        /// type name, and the last segment picks the first child whose name starts with it, with no
        /// plot-relevance check. callChain receives each function node passed, the matched last one
        /// included; the result is null when an inner segment or the last segment has no match.
        /// </summary>
        private FunctionTreeNode FindFunctionTreeNodeFromCallString(string callstring, out IList<FunctionTreeNode> callChain)
        {
            callChain = new List<FunctionTreeNode>();

            string[] callsplit = callstring.Split('.');

            string objectType = callsplit[0];

            CallTreeNode curr = null;
            foreach (var item in m_objectNodes)
            {
                if (item.Value.Name == objectType)
                {
                    curr = item.Value;
                }
            }

            if (curr == null)
            {
                throw new Exception("Unknown object type " + objectType);
            }

            int index = 0;
            int startIndex = callsplit[0] == curr.Name ? 1 : 0;

            for (int i = startIndex; i < callsplit.Length - 1; i++)
            {
                CallTreeNode next = null;
                string objectName = callsplit[i];

                foreach (var item in curr.ChildNodes)
                {
                    if (item.PlotRelevant && item.Name == objectName)
                    {
                        next = item;
                    }
                }

                if (next == null)
                {
                    return null;
                }

                var functionTreeNode = next as FunctionTreeNode;

                callChain.Add(functionTreeNode);

                curr = next.ChildNodes.First();

                index += objectName.Length;
            }

            string functionName = callsplit[callsplit.Length - 1];

            foreach (var item in curr.ChildNodes)
            {
                var functionTreeNode = item as FunctionTreeNode;
                if (item.Name.StartsWith(functionName))
                {
                    callChain.Add(functionTreeNode);
                    return functionTreeNode;
                }
            }

            return null;
        }

        /// <summary>
        /// Motor return types count as writable in GetFunctionTypeFromCallString even when the
        /// function leading to them has no setCommand.
        /// </summary>
        public bool AllowedWriteException(string typeName)
        {
            return typeName == "LinearMotor" || typeName == "AngularMotor"; 
        }

        /// <summary>
        /// Starts from READ_WRITE and clears READ when any function in the chain lacks READ, and
        /// WRITE when any lacks WRITE unless it returns LinearMotor or AngularMotor. For a chain
        /// motor (getCommand only, returning LinearMotor) then speed (both commands), the result
        /// stays READ_WRITE; if speed had only a getCommand it would be READ. A call string that
        /// resolves to no function gives NONE.
        /// </summary>
        public FunctionType GetFunctionTypeFromCallString(string callstring)
        {
            IList<FunctionTreeNode> chain;
            FunctionTreeNode functionNode = FindFunctionTreeNodeFromCallString(callstring, out chain);

            if (functionNode != null)
            {
                FunctionType functionType = FunctionType.READ_WRITE;

                // We've found a complete callstring to our function.
                // We want to find out what type of function it is.
                foreach (var node in chain)
                {
                    if (!node.FunctionType.HasFlag(FunctionType.READ))
                    {
                        functionType &= ~FunctionType.READ;
                    }

                    if (!node.FunctionType.HasFlag(FunctionType.WRITE) && !AllowedWriteException(node.ReturnType()))
                    {
                        functionType &= ~FunctionType.WRITE;
                    }
                }

                return functionType;
            }

            return FunctionType.NONE;
        }

        /// <summary>
        /// Any value of the attribute, even an empty one, counts.
        /// </summary>
        private bool HasValidGetCommand(System.Xml.XmlNode node)
        {
            return node.Attributes["getCommand"] != null;
        }
        private bool HasValidSetCommand(System.Xml.XmlNode node)
        {
            return node.Attributes["setCommand"] != null;
        }

        /// <summary>
        /// Recurses into each return type before copying its PlotRelevant up to the function node
        /// and this node. Marked makes each object node build once; a node reached again while
        /// still building returns at once and contributes the PlotRelevant value it has at that
        /// point. Any exception, such as a type or unit name missing from the maps or an element
        /// lacking a name or type attribute, stops the remaining functions of this node and keeps
        /// those already added.
        /// </summary>
        private void BuildFunctionTree(ObjectTreeNode treeNode, FunctionType parentFunctionType)
        {
            try
            {
                if (treeNode.Marked)
                    return;

                treeNode.Marked = true;
                foreach (System.Xml.XmlNode childNode in treeNode.XmlNode.ChildNodes)
                {
                    if (!IsValidFunctionNode(childNode))
                    {
                        continue;
                    }

                    string type = childNode.Attributes["type"].Value;
                    string name = childNode.Attributes["name"].Value;
                    FunctionType functionType = FunctionType.NONE;
                    if (HasValidGetCommand(childNode))
                    {
                        functionType |= FunctionType.READ;
                    } 
                    if (HasValidSetCommand(childNode))
                    {
                        functionType |= FunctionType.WRITE;
                    }

                    // A type name missing from m_objectNodes throws KeyNotFoundException here,
                    // which the catch below absorbs.
                    var typeNode = m_objectNodes[type] as ObjectTreeNode;

                    var functionTreeNode = new FunctionTreeNode();
                    functionTreeNode.Name = name;
                    functionTreeNode.AddChild(typeNode);
                    functionTreeNode.XmlNode = childNode;
                    functionTreeNode.FunctionType = functionType;
                    // The function node is attached before its unit is looked up, so a failed unit
                    // lookup leaves it attached without PlotRelevant set.
                    treeNode.AddChild(functionTreeNode);

                    if (childNode.Attributes["unit"] != null)
                    {
                        string unitName = childNode.Attributes["unit"].Value;
                        functionTreeNode.Unit = m_objectUnitMap[childNode.Attributes["unit"].Value];
                    }

                    BuildFunctionTree(typeNode, functionType);
                    treeNode.PlotRelevant |= typeNode.PlotRelevant;
                    functionTreeNode.PlotRelevant |= typeNode.PlotRelevant;
                }
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Accepts "+inf" and "-inf" on top of ordinary numbers, read with the invariant culture
        /// like the default value.
        /// </summary>
        private bool ParseRanges(string value,out double result)
        {
            if (value == "+inf")
            {
                result = double.PositiveInfinity;
                return true;
            }
            if (value == "-inf")
            {
                result = double.NegativeInfinity;
                return true;
            }

            double r;
            bool ret = double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out r);
            // On a failed parse the result is 0 and false is returned.
            result = r;
            return ret;
        }

        /// <summary>
        /// Reads each top-level unit element; each needs name, rangeMin, rangeMax, minInclusive,
        /// maxInclusive, default and text attributes, and a missing one throws out of the
        /// constructor. A later unit with the same name replaces the earlier one.
        /// </summary>
        private void CreateUnitNodes()
        {
            foreach (System.Xml.XmlNode childNode in m_rootXmlNode.ChildNodes)
            {
                if (!(childNode is System.Xml.XmlElement))
                    continue;

                if (childNode.Name == "unit")
                {
                    Unit unit = new Unit();

                    unit.Name = childNode.Attributes["name"].Value;
                    bool ret = false;
                    ret = ParseRanges(childNode.Attributes["rangeMin"].Value, out unit.RangeMin);
                    ret = ParseRanges(childNode.Attributes["rangeMax"].Value, out unit.RangeMax);
                    ret = bool.TryParse(childNode.Attributes["minInclusive"].Value, out unit.MinInclusive);
                    ret = bool.TryParse(childNode.Attributes["maxInclusive"].Value, out unit.MaxInclusive);
                    // The default value is read with the invariant culture, so a dot is the decimal
                    // separator.
                    ret = double.TryParse(childNode.Attributes["default"].Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out unit.DefaultValue);
                    unit.UnitString = childNode.Attributes["text"].Value;

                    // The unit is stored even when the warning below is issued.
                    m_objectUnitMap[unit.Name] = unit;

                    if (!ret)
                    {
                        Logger.WarnUser(null, "Could not parse unit: " + unit.Name + " properly. Please check unit definition xml file.");
                    }
                }
            }
        }

        /// <summary>
        /// Every top-level element except unit becomes an object type, whatever its element name.
        /// </summary>
        private bool IsValidObjectNode(System.Xml.XmlNode objectXmlNode)
        {
            if (!(objectXmlNode is System.Xml.XmlElement))
            {
                return false;
            }

            if (objectXmlNode.Name == "unit")
            {
                return false;
            }

            return true;
        }

        private bool IsValidFunctionNode(System.Xml.XmlNode objectXmlNode)
        {
            if (!(objectXmlNode is System.Xml.XmlElement))
            {
                return false;
            }

            if (objectXmlNode.Name == "function")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Registers the node under its name attribute, replacing any earlier node of that name.
        /// Only the real type is seeded as plot relevant; bool and uint are not, so plot relevance
        /// spreads only from real.
        /// </summary>
        private void MapObjectNodes(System.Xml.XmlNode objectXmlNode)
        {
            ObjectTreeNode treeNode = new ObjectTreeNode(); 

            if (!IsValidObjectNode(objectXmlNode))
            {
                return;
            }

            string name = objectXmlNode.Attributes["name"].Value;

            m_objectNodes[name] = treeNode;

            treeNode.Name = name;
            treeNode.XmlNode = objectXmlNode;

            if (treeNode.Name == AGX_TYPE_REAL)
            {
                treeNode.PlotRelevant = true;
            }
        }

        /// <summary>
        /// Units come first because BuildFunctionTree looks them up, and every object is mapped
        /// before any is built because a function may return a type declared later in the XML. Each
        /// object is passed in, but Marked limits building to once per node.
        /// </summary>
        private void ParseXMLAndBuildTree()
        { 
            CreateUnitNodes();

            foreach (System.Xml.XmlNode node in m_rootXmlNode.ChildNodes)
            {
                MapObjectNodes(node);
            }

            foreach (ObjectTreeNode node in m_objectNodes.Values)
            {
                BuildFunctionTree(node, FunctionType.READ_WRITE);
            }
        }

        private static Dictionary<string, string> s_stringMap;
        /// <summary>
        /// Built on the first call and reused afterwards; maps call-string segments to display text
        /// from the resources.
        /// </summary>
        public static Dictionary<string, string> GetOrCreateStringMap()
        {
            if (s_stringMap == null)
            {
                s_stringMap = new Dictionary<string, string>();
                s_stringMap["enable"] = Properties.Resources.EnablePropertyText;
                s_stringMap["velocity"] = Properties.Resources.RigidBodyInitialVelocityOptions;
                s_stringMap["angularVelocity"] = Properties.Resources.RigidBodyInitialAngularVelocityOptions;
                s_stringMap["force"] = Properties.Resources.ForceText;
                s_stringMap["torque"] = Properties.Resources.TorqueText;
                s_stringMap["position"] = Properties.Resources.PositionPropertyText;
                s_stringMap["angle"] = Properties.Resources.AnglePropertyText;
                s_stringMap["rotation"] = Properties.Resources.RotationPropertyText;
                s_stringMap["compliance"] = " 1 / " +  Properties.Resources.Elasticity;
                s_stringMap["translation"] = Properties.Resources.TranslationPropertyText;
                s_stringMap["motor"] = Properties.Resources.MotorText;
                s_stringMap["spring"] = Properties.Resources.SpringText;
                s_stringMap["range"] = Properties.Resources.RangeText;

                // These six keys are assigned again further down; the later assignments are the
                // values kept.
                s_stringMap["motorLinear"] = Properties.Resources.LinearMotorOptions;
                s_stringMap["motorAngular"] = Properties.Resources.AngularMotorOptions;
                s_stringMap["springLinear"] = Properties.Resources.LinearSpringOptions;
                s_stringMap["springAngular"] = Properties.Resources.AngularSpringOptions;
                s_stringMap["rangeLinear"] = Properties.Resources.LinearRangeOptions;
                s_stringMap["rangeAngular"] = Properties.Resources.AngularRangeOptions;
                s_stringMap["damping"] = Properties.Resources.DampingText;
                s_stringMap["torqueLimit"] = Properties.Resources.TorqueLimitText;
                s_stringMap["forceLimit"] = Properties.Resources.ForceLimitText;
                // Both keys get the same text.
                s_stringMap["speed"] = s_stringMap["currentSpeed"] = Properties.Resources.SpeedText;
                s_stringMap["currentSpeedLinear"] = Properties.Resources.LinearPropertyText + " " + Properties.Resources.SpeedText;
                s_stringMap["currentSpeedAngular"] = Properties.Resources.AngularPropertyText + " " +  Properties.Resources.SpeedText;
                s_stringMap["x"] = "X";
                s_stringMap["y"] = "Y";
                s_stringMap["z"] = "Z";
                s_stringMap["w"] = "W";
                s_stringMap["magnitude"] = Properties.Resources.Magnitude;
                s_stringMap["min"] = Properties.Resources.MinString;
                s_stringMap["max"] = Properties.Resources.MaxString;
                s_stringMap["violation"] = Properties.Resources.ViolationText;
                s_stringMap["currentLength"] = Properties.Resources.CurrentLengthPropertyText;
                s_stringMap["timeStamp"] = Properties.Resources.OperationTimeText;
                s_stringMap["acceleration"] = Properties.Resources.LinearPropertyText + " " + Properties.Resources.AccelerationText;
                s_stringMap["angularAcceleration"] = Properties.Resources.AngularAccelerationText;

                s_stringMap["body1Force"] = Properties.Resources.BodyPropertyText + " 1 " + Properties.Resources.ForceText;
                s_stringMap["body2Force"] = Properties.Resources.BodyPropertyText + " 2 " + Properties.Resources.ForceText; 
                s_stringMap["body1Torque"] = Properties.Resources.BodyPropertyText + " 1 " + Properties.Resources.TorqueText;
                s_stringMap["body2Torque"] = Properties.Resources.BodyPropertyText + " 2 " + Properties.Resources.TorqueText;
                s_stringMap["forcesgroup"] = Properties.Resources.ForcesText;
                s_stringMap["torquesgroup"] = Properties.Resources.TorquesText;
                s_stringMap["currentForce"] = Properties.Resources.ForceText;
                s_stringMap["currentTorque"] = Properties.Resources.TorqueText;

                s_stringMap["motorLinear"] = Properties.Resources.MotorText;
                s_stringMap["rangeLinear"] = Properties.Resources.RangeText;
                s_stringMap["springLinear"] = Properties.Resources.SpringText;
                s_stringMap["motorAngular"] = Properties.Resources.MotorText;
                s_stringMap["rangeAngular"] = Properties.Resources.RangeText;
                s_stringMap["springAngular"] = Properties.Resources.SpringText;
                s_stringMap["motor"] = Properties.Resources.MotorText;
                s_stringMap["range"] = Properties.Resources.RangeText;
                s_stringMap["spring"] = Properties.Resources.SpringText;
                
               
            }

            return s_stringMap;
        }

        /// <summary>
        /// Joins the text of each segment with single spaces; a segment missing from the map adds
        /// nothing, but its separator is kept. "velocity.x" gives the velocity text followed by "
        /// X", and "speed.foo" gives the speed text with a trailing space.
        /// </summary>
        public static string GetNameFromCallString(string callstring)
        {
            var split = callstring.Split('.');

            string res = "";

            var dict = GetOrCreateStringMap();

            for (int i = 0; i < split.Length; i++)
            {
                var item = split[i];
                if (dict.ContainsKey(item))
                {
                    res += dict[item];
                }

                if (i != split.Length-1)
                {
                    res += " ";
                }
            }
            return res;
        }

    }
}
