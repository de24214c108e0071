/*
 * Three members, input, output and no side, valued zero to two.
 */
namespace cylaRia {

public enum ConnectorSide {
  CONNECTOR_INPUT,
  CONNECTOR_OUTPUT,
  CONNECTOR_NO_SIDE
}

}
