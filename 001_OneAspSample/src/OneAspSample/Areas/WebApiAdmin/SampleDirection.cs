/*
 * Two-valued enum separating a request from a response; Request is 0 and Response is 1.
 */
namespace OneAspSample.Areas.WebApiAdmin
{
	public enum SampleDirection
	{
		Request,
		Response
	}
}
