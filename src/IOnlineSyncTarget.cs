/// <summary>
/// Declares three calls an implementer receives: start and end of synchronization, and a step to
/// prepare for sending.
/// </summary>
public interface IOnlineSyncTarget
{
	void startSynchronization();

	void endSynchronization();

	void prepareForSending();
}
