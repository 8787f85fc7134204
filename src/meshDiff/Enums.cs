namespace meshDiff {
    /// <summary>
    /// Which kind of answer a question asks for; one member for each Answer subclass.
    /// </summary>
    public enum AnswerType {
        YesNo,
        Direction,
        Location,
        MeshClick
    }

    public enum AnswerOptionYesNo {
        Yes,
        No
    }

    public enum AnswerOptionDirection {
        Up,
        Down,
        Left,
        Right
    }

    public enum AnswerOptionLocation {
        Top,
        Bottom,
        Left,
        Right
    }

    /// <summary>
    /// The two mesh views of the shown pair, one of which the participant clicks.
    /// </summary>
    public enum GLControlInstance {
        Left,
        Right
    }
}
