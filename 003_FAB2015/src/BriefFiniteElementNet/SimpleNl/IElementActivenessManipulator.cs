/*
 * Lets callers read, set and suggest whether an element is active, for the element types it lists.
 */
using System;

namespace BriefFiniteElementNet.SimpleNl
{
	public interface IElementActivenessManipulator
	{
		Type[] GetTargetElementTypes();

		bool GetElementActiveness(Element elm);

		void SetElementActiveness(Element elm, bool isActive);

		bool SuggestElementActiveness(Element elm, LoadCase cmb);
	}
}
