/*
 * Defines an abstract base for document version migrations in which every member is virtual with
 * an empty body, so a subclass overrides only the steps and hooks it needs and inherits a no-op
 * for the rest. Each UpdateFrom method receives a Document and returns nothing, so any migration
 * must change that object in place. The base keeps no state of its own, and nothing in this class
 * calls these methods or fixes the order in which they run.
 */
using SpaceClaim.Api.V14;

namespace SelsaTo
{
    /// <summary>
    /// Base class for updating old document versions to new ones.
    /// </summary>
    public abstract class Updater
    {
        /// <summary>Called after the custom object wrapper it created for this updater.</summary>
        public virtual CustomWrapper Wrapper { set { } }
        
        /// <summary>Called to perform the changes after previous methods have returned.</summary>
        public virtual void Commit()
        {
            
        }

        /// <summary>
        /// The base body is empty, so a subclass that does not override this step leaves the
        /// document unchanged at this point; the same holds for every UpdateFrom method below.
        /// </summary>
        public virtual void UpdateFrom_1_1_0_to_1_1_1(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_1_1_to_1_1_2(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_1_2_to_1_1_3(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_1_3_to_1_1_4(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_1_4_to_1_1_5(Document document)
        {

        }

        public virtual void UpdateFrom_1_1_5_to_1_1_6(Document document)
        {

        }

        public virtual void UpdateFrom_1_1_6_to_1_1_7(Document document)
        {

        }

        public virtual void UpdateFrom_1_1_7_to_1_1_8(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_1_8_to_1_1_9(Document document)
        {

        }

        public virtual void UpdateFrom_1_1_9_to_1_1_10(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_1_10_to_1_1_11(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_1_11_to_1_1_12(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_1_12_to_1_1_13(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_1_13_to_1_1_14(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_1_14_to_1_1_15(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_1_15_to_1_1_16(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_1_16_to_1_1_17(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_1_17_to_1_1_18(Document document)
        {
            
        }

        /// <summary>
        /// This step goes from the 1_1 series into 1_2 rather than to 1_1_19, so a subclass that
        /// changes documents at this point must override exactly this name, because overrides are
        /// matched by signature.
        /// </summary>
        public virtual void UpdateFrom_1_1_18_to_1_2_0(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_2_0_to_1_2_1(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_2_1_to_1_2_2(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_2_2_to_1_2_3(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_2_3_to_1_2_4(Document document)
        {

        }

        public virtual void UpdateFrom_1_2_4_to_1_2_5(Document document)
        {

        }

        public virtual void UpdateFrom_1_2_5_to_1_2_6(Document document)
        {

        }

        public virtual void UpdateFrom_1_2_6_to_1_2_7(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_2_7_to_1_2_8(Document document)
        {
            
        }

        public virtual void UpdateFrom_1_2_8_to_1_2_9(Document document)
        {

        }

        /// <summary>
        /// Like the step into 1_2_0, this one moves to a new minor series, here from 1_2 into 1_3.
        /// </summary>
        public virtual void UpdateFrom_1_2_9_to_1_3_0(Document document)
        {

        }

        public virtual void UpdateFrom_1_3_0_to_1_3_1(Document document)
        {
            
        }

        /// <summary>
        /// The name is used as it stands, 1_3_1 to 1, and any override must repeat it exactly.
        /// </summary>
        public virtual void UpdateFrom_1_3_1_to_1(Document document)
        {

        }

        /// <summary>
        /// Everything works; We do not change between 1 and 2
        /// </summary>
        /// <param name="document"></param>
        public virtual void UpdateFrom_1_to_2(Document document)
        {

        }

        /// <summary>
        /// Update to 3. Move Parts To Design
        /// </summary>
        /// <param name="document"></param>
        public virtual void UpdateFrom_2_to_3(Document document)
        {

        }

        /// <summary>
        /// From here on the steps use single numbers, and an override does not need to call the
        /// base implementation because the base adds nothing.
        /// </summary>
        public virtual void UpdateFrom_3_to_4(Document document)
        {

        }

        public virtual void UpdateFrom_4_to_5(Document document)
        {

        }

        public virtual void UpdateFrom_5_to_6(Document document)
        {

        }

        public virtual void UpdateFrom_6_to_7(Document document)
        {

        }

        public virtual void UpdateFrom_7_to_8(Document document)
        {

        }

        public virtual void UpdateFrom_9_to_10(Document document)
        {

        }

        /// <summary>
        /// This is the last step declared in the base class, and a subclass can only override steps
        /// declared here, so a new version step needs a new virtual method added to this class
        /// first.
        /// </summary>
        public virtual void UpdateFrom_10_to_11(Document document)
        {

        }
    }
}
