/*
 * Supplies the key under which Module registers the plugin class.
 */
using AspenTech.AspenFeedstockAssayManager.UI.Infrastructure;

namespace MELMENIA
{
  public class AfamPlugInRegister
  {
    public string PlugInRegisterKey
    {
      get { return "AFAMRIPPIntegrator"; }
    } 
   
  }

  
}
