using UnityEngine;

public static class CameraExtension
{
	#region "Perspective Projection"

	/// <summary>
	/// Return a version of the camera projection matrix that is guaranteed to be 
	/// available on the current platform.
	/// </summary>
	public static Matrix4x4 GetPerspectiveProjection(this Camera camera)
	{
		// Zero offset gives the unshifted frustum.
		return camera.GetPerspectiveProjection(0.0f, 0.0f);
	}
	
	/// <summary>
	/// Return a version of the camera matrix that has been offset by some sub-texel.
	/// 0,0 is the lower left corner. 1,1 is top right corner.
	/// </summary>
	public static Matrix4x4 GetPerspectiveProjection(this Camera camera, float texelOffsetX, float texelOffsetY)
	{
		// With no camera, the result is identity.
		if (camera == null)
			return Matrix4x4.identity;
		
		// Tangents give half-extents at distance 1. With a 90° FOV, tanHalfFov is 1; at 16:9 the
		// right extent is about 1.78.
		float tanHalfFov = Mathf.Tan(0.5f*Mathf.Deg2Rad*camera.fieldOfView);
		float rightFieldOfView = tanHalfFov*camera.aspect;
		
		// View-space size of one pixel at distance 1. With tanHalfFov 1 and 1080 pixels high,
		// texelSizeY is 1/540.
		float texelSizeX = rightFieldOfView/(0.5f*camera.pixelWidth);
		float texelSizeY = tanHalfFov/(0.5f*camera.pixelHeight);
		
		float texelOffsetRightX = texelSizeX*texelOffsetX;
		float texelOffsetUpY = texelSizeY*texelOffsetY;
		
		float far = camera.farClipPlane;
		float near = camera.nearClipPlane;
		
		// Scaled by near to get plane extents. An offset of 1 moves the frustum by one pixel
		// width.
		float left = (texelOffsetRightX - rightFieldOfView)*near;
		float right = (texelOffsetRightX + rightFieldOfView)*near;
		float bottom = (texelOffsetUpY - tanHalfFov)*near;
		float top = (texelOffsetUpY + tanHalfFov)*near;
		
		return Matrix4x4Extension.GetPerspectiveProjection(left, right, bottom, top, near, far);
	}
	
	/// <summary>
	/// Return a vector that indicates the view space positions of the
	/// corner rays for a perspective projection camera.
	/// </summary>
	public static Vector4 GetPerspectiveProjectionCornerRay(this Camera camera)
	{
		return camera.GetPerspectiveProjectionCornerRay(0.0f, 0.0f);
	}
	
	/// <summary>
	/// Return a vector that indicates the view space positions of the
	/// corner rays offset by some sub-texel. 0,0 is the lower left corner.
	/// 1,1 is top right corner.
	/// </summary>
	public static Vector4 GetPerspectiveProjectionCornerRay(this Camera camera, float texelOffsetX, float texelOffsetY)
	{
		// With no camera, the result is all zeros.
		if (camera == null)
			return Vector4.zero;
		
		float tanHalfFov = Mathf.Tan(0.5f*Mathf.Deg2Rad*camera.fieldOfView);
		float rightFieldOfView = tanHalfFov*camera.aspect;
		
		float texelSizeX = rightFieldOfView/(0.5f*camera.pixelWidth);
		float texelSizeY = tanHalfFov/(0.5f*camera.pixelHeight);
		
		float texelOffsetRightX = texelSizeX*texelOffsetX;
		float texelOffsetUpY = texelSizeY*texelOffsetY;
		
		// Packs the half-width slope, the half-height slope, then the x and y offsets in the same
		// slope units.
		return new Vector4(rightFieldOfView, tanHalfFov, texelOffsetRightX, texelOffsetUpY);
	}

	#endregion
}
