/*
 * Declares an empty class with a public parameterless constructor and no state.
 */
namespace agxRender {
public class agxRenderSWIG {
  public agxRenderSWIG() {
  }
}



}
