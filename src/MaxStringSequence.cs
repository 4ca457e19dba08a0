/*
 * Finds the longest straight run of equal strings in the fixed grid, scanning right, down and
 * diagonally down-right from each cell, then prints that string once per cell of the run. Each
 * count tallies matches after the start cell, so a count of n means a run of n+1.
 */
using System;

class MaxStringSequence
{
    static void Main()
    {
        string[,] str = { 
            { "s", "qq", "s" },
            { "pp", "pp", "s" },
            { "pp", "qq", "s" },
        };

        int rows = str.GetLength(0);
        int cols = str.GetLength(1);

        // Ties keep the first run found, because the checks below use strict less-than.
        int max = 0;
        // Holds the text of the longest run found so far.
        string maxString = " ";
        for (int row = 0; row < rows; row++)
        {
            for (int col = 0; col < cols; col++)
            {
                int countRow = 0;
                int countCol = 0;
                int countDiag = 0;

                //checking row
                for (int i = col; i < cols - 1; i++)
                {
                    if (str[row, i] == str[row, i + 1])
                    {
                        countRow++;
                    }
                    else
                    {
                        break;
                    }
                }
                //checking col
                for (int j = row; j < rows - 1; j++)
                {
                    if (str[row, col] == str[j + 1, col])
                    {
                        countCol++;
                    }
                    else
                    {
                        break;
                    }
                }
                //checking diag
                for (int i = row, j = col; i < rows - 1 && j < cols - 1; i++,j++)
                {
                    if (str[row, col] == str[i + 1, j + 1])
                    {
                        countDiag++;
                    }
                    else
                    {
                        break;
                    }
                }

                // In the sample grid, cell [0,2] "s" matches [1,2] and [2,2] downward, so countCol
                // is 2, giving max 2 and maxString "s".
                if (max < countRow)
                {
                    max = countRow;
                    maxString = str[row, col];
                }
                if (max < countCol)
                {
                    max = countCol;
                    maxString = str[row, col];
                }
                if (max < countDiag)
                {
                    max = countDiag;
                    maxString = str[row, col];
                }
            }
        }

        // Prints max+1 copies, "s s s" for the sample; if nothing ever matches, the initial space
        // is printed once.
        for (int i = 0; i < max+1; i++)
        {
            Console.Write(maxString + " ");
        }

        Console.WriteLine();
        Console.ReadKey();
    }
}
