namespace VMSManagedDevices
{
  /// <summary>
  /// The values start at Person = 0 and count up one by one in the order listed. Reordering or
  /// inserting a member changes every number after it.
  /// </summary>
  public enum ObjectClassType
  {
    /// <summary>
    /// Both of these are negative so they never collide with a real class.
    /// </summary>
    Unknown = -2,
    Unclassified = -1, // Classifier doesn't include such an object type but support from the VMS side
    Person,
    Vehicle,
    Clutter,
    GroupOfPeople,      // Several people seen by the camera         
    Face,
    Animal,
    VehicleBicycle,
    VehicleCar,
    VehicleMotorcycle,
    VehicleAiroplane,
    VehicleBus,
    VehicleTrain,
    VehicleTruck,
    VehicleBoat,
    AnimalCat,
    AnimalDog,
    AnimalHorse,
    LicensePlate,
    PpeVest,
    PpeHelmet,
    PpeBody,
    PpeHead,
    PpePersonInHelmet,
    PpePersonInVest,
    PpePersonInHelmetAnfVest,
    NoMask,
    Mask
  }
}
