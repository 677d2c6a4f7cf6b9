namespace Admin.Controls
{
    /// <summary>
    /// The rule validation values (RuleValidationValues.RuleID) whose value can be tested in RuleValidationControl.
    /// </summary>
    public enum RuleValidation
    {
        /// <summary>
        /// Each value must equal the stored RuleID, because btnTest_Click casts RuleID straight to
        /// this enum.
        /// </summary>
        QuantityMealTypeExceeded = 1,
        RecognitionTypePrimaryProgram = 2,
        ValidateAreaRegExTextBox = 3,
        ValidateCenterRegExTextBox = 4,
        ValidateIDRegExTextBox = 5,
        ValidateMealTypeRegExTextBox = 6
    }
}
