/*
 * Declares an empty agxDriveTrainSWIG class with only a no-argument constructor.
 */
namespace agxDriveTrain {
public class agxDriveTrainSWIG {
  public agxDriveTrainSWIG() {
  }
}
}
