/*
 * Declares an empty public class inside the agxLua namespace.
 */
namespace agxLua {
  
public class agxLuaSWIG {
}

}
