/*
 * Stand-in for the micromouse simulator, whose library vbmms.dll src/Module1.cs declares: the
 * simulator cannot be had here. It holds one maze, read from the drawing that the environment
 * variable VBMMS_MAZE names, and one mouse in it. Built as libvbmms.so, where Mono finds it for
 * DllImport("vbmms.dll").
 *
 * The drawing has north at the top: post lines of '+' with "---" (wall) or "   " (open) between
 * them, and cell lines with '|' (wall) or ' ' (open) between cells, a 'G' in a goal cell's middle.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char maze[33][80];
static int rows;
static int mx, my, heading; /* cell (mx, my) counted from the bottom left; heading 0 north, 1 east, 2 south, 3 west */

static char at(int row, int col)
{
    return row >= 0 && row < rows && col >= 0 && col < (int)strlen(maze[row]) ? maze[row][col] : ' ';
}

/* the row of the mouse's cell line in the drawing */
static int cell_row(void)
{
    return 2 * (rows / 2 - 1 - my) + 1;
}

/* 1 when the side (0 front, 1 right, 2 back, 3 left) of the mouse has a wall */
static short wall(int side)
{
    int row = cell_row(), col = 4 * mx + 2;

    switch ((heading + side) & 3) {
    case 0: return at(row - 1, col) == '-';
    case 1: return at(row, col + 2) == '|';
    case 2: return at(row + 1, col) == '-';
    default: return at(row, col - 2) == '|';
    }
}

short SimInit(void)
{
    const char *path = getenv("VBMMS_MAZE");
    FILE *file = path ? fopen(path, "r") : NULL;

    if (!file)
        return 0;
    for (rows = 0; rows < 33 && fgets(maze[rows], sizeof maze[rows], file); rows++)
        maze[rows][strcspn(maze[rows], "\r\n")] = '\0';
    fclose(file);
    return 1;
}

void MouseInit(void)
{
    mx = my = heading = 0;
}

void MoveBlock(short block)
{
    for (; block > 0 && !wall(0); block--) {
        mx += heading == 1 ? 1 : heading == 3 ? -1 : 0;
        my += heading == 0 ? 1 : heading == 2 ? -1 : 0;
    }
}

void TurnLeft(short angle)
{
    heading = (heading - angle / 90) & 3;
}

void TurnRight(short angle)
{
    heading = (heading + angle / 90) & 3;
}

void Turn180(void)
{
    heading = (heading + 2) & 3;
}

short InputFW(void)
{
    return wall(0);
}

short InputLW(void)
{
    return wall(3);
}

short InputRW(void)
{
    return wall(1);
}

short InputGL(void)
{
    return at(cell_row(), 4 * mx + 2) == 'G';
}
