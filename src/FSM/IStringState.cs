namespace FSM {
    /// <summary>
    /// A state of a StringStateMachine, known by its name.
    /// </summary>
    public interface IStringState {
        string StateName { get; }

        void OnStep(StringStateMachine fsm);

        void OnEnter(StringStateMachine fsm);

        void OnExit(StringStateMachine fsm);
    }
}
