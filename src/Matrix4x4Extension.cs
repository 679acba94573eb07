/*
 * Builds the standard off-center perspective projection matrix from the frustum's bounds on the
 * near plane and its clip distances. CameraExtension calls it with sub-texel-shifted bounds.
 */
using UnityEngine;

public static class Matrix4x4Extension
{
	public static Matrix4x4 GetPerspectiveProjection(float left, float right, float bottom, float top, float near, float far)
	{
		float m00 = (2.0f*near)/(right - left);
		float m11 = (2.0f*near)/(top - bottom);
		float m02 = (right + left)/(right - left);
		float m12 = (top + bottom)/(top - bottom);
		// m22 and m23 map view depth -near to -1 and -far to +1 after the divide by w, which m32
		// sets to -z.
		float m22 = -(far + near)/(far - near);
		float m23 = -(2.0f*far*near)/(far - near);
		float m32 = -1.0f;
		
		var projection = new Matrix4x4();
		projection[0, 0] = m00;
		projection[0, 1] = 0.0f;
		projection[0, 2] = m02;
		projection[0, 3] = 0.0f;
		projection[1, 0] = 0.0f;
		projection[1, 1] = m11;
		projection[1, 2] = m12;
		projection[1, 3] = 0.0f;
		projection[2, 0] = 0.0f;
		projection[2, 1] = 0.0f;
		projection[2, 2] = m22;
		projection[2, 3] = m23;
		projection[3, 0] = 0.0f;
		projection[3, 1] = 0.0f;
		projection[3, 2] = m32;
		projection[3, 3] = 0.0f;
		
		return projection;
	}
}
