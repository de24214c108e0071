/*
 * Declares an empty public class in the agxCFG namespace.
 */
namespace agxCFG {

public class agxCFGSWIG {
}

}
