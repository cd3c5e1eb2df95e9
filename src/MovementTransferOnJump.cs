/*
 * Four serializable enum values; None is the default, being value zero.
 */
using System;

[Serializable]
public enum MovementTransferOnJump
{
	None,
	InitTransfer,
	PermaTransfer,
	PermaLocked
}
