/*
 * Declares an empty agxCollide class with no members.
 */
namespace agxCollide {
public class agxCollideSWIG {
}
}
