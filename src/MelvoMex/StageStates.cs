namespace MelvoMex
{
    //NOTE: values of this enumeration must not be changed. They are used for visulization of states of stage components.
    public enum StageStates
    {
        /// <summary>
        /// CLOSED is zero, so an uninitialised state reads as closed.
        /// </summary>
        CLOSED=0,
        OPEN=1
    }
}
