/*
 * Stand-in for Windows' user32.dll, for running Dice under Mono on Linux.
 * Only the two calls that Form1's move handle makes and Mono does not answer itself:
 * SetCapture and ReleaseCapture. Moving the panel is Windows' own work (its SC_MOVE drag
 * loop); here nothing moves, the handler just runs to its end and the panel stays put.
 * Built by src/Dice.csproj into libuser32.dll.so beside Dice.exe.
 */
static void *captured; /* the window that holds the mouse capture */

/* Gives the capture to hWnd; returns the window that had it before (0 for none). */
void *SetCapture(void *hWnd)
{
    void *previous = captured;
    captured = hWnd;
    return previous;
}

/* Frees the capture; nonzero for success. */
int ReleaseCapture(void)
{
    captured = 0;
    return 1;
}
