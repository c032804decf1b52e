// Placeholder source script x2_def_ondisturb for the toolset stand-in.
