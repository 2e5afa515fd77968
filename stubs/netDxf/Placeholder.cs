namespace Placeholder { }
