/*
 * Migrates stored PlotWrapper data between format versions by rebuilding the per-curve or per-axis
 * lists that older data lacks. Each new list is sized from a list that already exists, so the
 * parallel lists stay aligned.
 */
using SelsaTo.Properties;
using SelsaTo.Util;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Modeler;

namespace SelsaTo.Wrappers.V1
{
    public partial class PlotWrapper
    {
        #region Update From Input Classes


        public class Updater : VersionUtils.Updater<PlotWrapper>
        {
            public override void UpdateFrom_7_to_8(Document document)
            {
                // Every existing curve name is treated as custom, so later updates never replace
                // it with a generated name.
                m_wrapper.m_defaultCurveNameUsed = m_wrapper.m_curveNames.ConvertAll(name => false);
            }

            public override void UpdateFrom_9_to_10(Document document)
            {
                // Marks as time axes those whose stored call string is exactly timeStamp.
                // StoreString leaves that string unchanged because it has no spaces.
                m_wrapper.m_isTime = m_wrapper.m_axisCallstrings.ConvertAll(name => name == "timeStamp");
            }

            public override void UpdateFrom_10_to_11(Document document)
            {
                // Existing curves get -1, the value for a curve not tied to a past run.
                m_wrapper.m_curveSimulationIds = m_wrapper.m_curveNames.ConvertAll(name => -1);
            }

            public override void Commit()
            {
                // Saves through the wrapper's own Commit.
                m_wrapper.Commit();
            }
        }

        #endregion Update From Input Classes
    }
}
