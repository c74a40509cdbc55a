/* Stand-in for Windows' gdi32.dll, which Mono's libgdiplus lacks. MetaBox asks GetDeviceCaps
   for a printer's physical offsets (PHYSICALOFFSETX/Y); the printers here report none. Built
   as libgdi32.so beside MetaPicBox.dll, whose .dll.config maps gdi32.dll to it. */
int GetDeviceCaps(void *hdc, int index)
{
	(void) hdc;
	(void) index;
	return 0;
}
