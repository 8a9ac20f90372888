/*
 * Defines a byte-backed marking color with explicit values 0 to 3, and three move categories.
 */
using System.Collections.Immutable;

namespace BackEnd.Models.DTO;

public enum MarkingColorUniversal : byte {
    NotMarked = 0,
    Marked = 1,
    MarkedBlue = 2,
    MarkedPink = 3
}

public enum MoveCategory {
    PHYSICAL,
    SPECIAL,
    STATUS
}
