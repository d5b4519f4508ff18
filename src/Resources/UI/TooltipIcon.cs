/*
 * Four tooltip icon kinds: none, info, warning and error.
 */
namespace BatchRename.Resources.UI
{
	public enum TooltipIcon
	{
		TTI_NONE, TTI_INFO, TTI_WARNING, TTI_ERROR
	}	
}
