/*
 * Defines the X, Y and Z axis values used to select constraints.
 */
using UnityEngine;
public enum ConstraintAxis{X,Y,Z}
