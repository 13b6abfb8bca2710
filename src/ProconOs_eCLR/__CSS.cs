namespace __1stResource {
	// The PLC resource's class, the type of MID_LOGIC's field __css.
	public class __CSS {}
}
