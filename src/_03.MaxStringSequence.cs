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

        // Dimension 0 is rows and dimension 1 is columns; the grid is 3x3, so every run holds at
        // most 3 elements.
        int rows = str.GetLength(0);
        int cols = str.GetLength(1);

        // Counts matching neighbour pairs, not elements, so the printing loop runs max+1 times.
        int max = 0;
        // Holds the text of the latest match found in any direction, which need not belong to the
        // longest run.
        string maxString = " ";
        for (int row = 0; row < rows; row++)
        {
            for (int col = 0; col < cols; col++)
            {
                // Reset for every cell, so each direction is counted from the current position.
                int countRow = 0;
                int countCol = 0;
                int countDiag = 0;

                //checking row
                for (int i = col; i < cols - 1; i++)
                {
                    if (str[row, i] == str[row, i + 1])
                    {
                        countRow++;
                        // The row, column and diagonal checks move the outer loop counters
                        // forward, so later checks start from the end of the run just found.
                        col++;
                        maxString = str[row, col];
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
                        row++;
                        maxString = str[row, col];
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
                        row++;
                        col++;
                        maxString = str[row, col];
                    }
                    else
                    {
                        break;
                    }
                }

                if (max < countRow)
                {
                    max = countRow;
                }
                if (max < countCol)
                {
                    max = countCol;
                }
                if (max < countDiag)
                {
                    max = countDiag;
                }
            }
        }

        for (int i = 0; i < max+1; i++)
        {
            Console.Write(maxString + " ");
        }

        Console.WriteLine();
        Console.ReadKey();
    }
}
