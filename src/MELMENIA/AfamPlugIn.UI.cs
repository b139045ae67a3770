/*
 * Keeps a plugin ribbon command visible only in the navigation contexts it accepts.
 */
using System;
using AspenTech.AspenFeedstockAssayManager.UI.Infrastructure;
using Microsoft.Practices.Composite.Events;

namespace MELMENIA
{
  public class AfamPlugInCommand : AfamBasicPlugInCommand
  {
    public override bool IsShowInCurrentContext(string navtype)
    {

            // The match is exact and case-sensitive, so a null or differently-cased navtype hides
            // the command.
            if (string.Equals(navtype, "CaseView") || (string.Equals(navtype, "Context")))
            {
                 return true;
      }
      else
      {
        return false;
      }
    }

  }

}
