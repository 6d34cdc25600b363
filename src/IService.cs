/// <summary>
/// Service hooks for registering, awake, start, per-frame, fixed and late updates, and
/// unregistering.
/// </summary>
public interface IService
{
    void OnRegister();

    void OnAwake();

    void OnStart();
    void OnUpdate();
    void OnFixedUpdate();
    void OnLateUpdate();

    void UnRegister();
}
