namespace HotSpotLib
{
    /// <summary>
    /// The state rules of a hot-spot control: ChangeState runs them on the element that was hit
    /// before the control is redrawn. MyHotSpotControl steps the element to its next state.
    /// </summary>
    public interface IHotSpotChangeState
    {
        void ChangeStateRules();
    }
}
