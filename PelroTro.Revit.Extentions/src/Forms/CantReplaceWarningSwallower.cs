/*
 * Rolls a Revit transaction back when a failure has had three or more resolution attempts (after
 * showing an error dialog) or is the CannotMakeTypeCB family failure; otherwise lets failure
 * processing continue.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;


namespace PelroTro.Revit.Extentions.Forms;

public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        #region Get Failures
        IList<FailureMessageAccessor> fma = failuresAccessor.GetFailureMessages();
        foreach (FailureMessageAccessor failure in fma)
        {
            // This check runs before the failure id check, so a CannotMakeTypeCB failure with
            // three attempts also shows the dialog.
            if (failuresAccessor.GetAttemptedResolutionTypes(failure).Count >= 3)
            { TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back."); return FailureProcessingResult.ProceedWithRollBack; }
            if (failure.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                return FailureProcessingResult.ProceedWithRollBack;
        }
        #endregion
        // Also reached when there are no failure messages.
        return FailureProcessingResult.Continue;
    }
}
