/*
 * Lists the three coordinate axes X, Y and Z as enum values.
 */
using UnityEngine;

public enum ConstraintAxis {
	X, Y, Z
};
