#!/usr/bin/env python3
# Stand-in for the native runtime telvaVoRuntime.dll: this generator reads the binding's
# [DllImport("telvaVoRuntime.dll")] declarations and writes, at build time, one extern "C" function
# per entry point with the matching C types (exports.gen.cpp) plus their prototypes
# (exports.gen.h). Each generated body gives the plain default behaviour by the entry's name
# (objects, upcasts, setters/getters, lists, containers, directors) through runtime.h. The defaults
# are weak symbols, so an entry point defined in the hand-written sources wins at link time; those
# sources include the prototypes, so the compiler checks their C types against the declarations.
#
# usage: gen_exports.py OUTDIR (SOURCE.cs | @LISTFILE)...
import os, re, sys

DECL = re.compile(r'\[\s*DllImport\s*\(\s*"telvaVoRuntime(?:\.dll)?"(?P<opts>[^\]]*)\]\s*(?:\[[^\]]*\]\s*)*'
                  r'(?:(?:public|internal|private|protected|static|extern|unsafe|new)\s+)+'
                  r'(?P<ret>[\w.:<>\[\]]+)\s+(?P<name>\w+)\s*\((?P<params>[^)]*)\)\s*;', re.S)
CLASS = re.compile(r'\b(?:class|struct)\s+(\w+)(?:\s*:\s*(?:global::)?([\w.]+))?')

NUM = {'bool': 'int', 'byte': 'unsigned char', 'sbyte': 'signed char', 'short': 'short',
       'ushort': 'unsigned short', 'int': 'int', 'uint': 'unsigned int', 'long': 'long long',
       'ulong': 'unsigned long long', 'float': 'float', 'double': 'double', 'char': 'char'}
ALIAS = {'Boolean': 'bool', 'Byte': 'byte', 'SByte': 'sbyte', 'Int16': 'short', 'UInt16': 'ushort',
         'Int32': 'int', 'UInt32': 'uint', 'Int64': 'long', 'UInt64': 'ulong', 'Single': 'float',
         'Double': 'double', 'Char': 'char', 'String': 'string', 'Void': 'void'}
POINTERS = {'IntPtr', 'UIntPtr', 'HandleRef'}


def short(t):
    t = t.replace('global::', '')
    arr = t.endswith('[]')
    t = t[:-2] if arr else t
    t = t.split('.')[-1]
    return ALIAS.get(t, t) + ('[]' if arr else '')


def ctype(t, mod, ret=False):
    """(C type, value kind) of a C# parameter/return type; kind: i integer, d double, f float,
    p pointer, s string, '' none."""
    t = short(t)
    if mod in ('ref', 'out'):
        if t == 'string':
            return 'char**', 'p'
        base = NUM.get(t, 'void*')
        return base + '*', 'p'
    if t == 'void':
        return 'void', ''
    if t == 'string':
        return ('char*' if ret else 'const char*'), 's'
    if t == 'byte[]':
        return 'const char*', 's'
    if t in NUM:
        return NUM[t], {'float': 'f', 'double': 'd'}.get(t, 'i')
    return 'void*', 'p'


def parse_params(s):
    out = []
    for p in [x for x in s.split(',') if x.strip()]:
        p = re.sub(r'\[[^\]]+\]', '', p).split('=')[0].split()
        mod = p[0] if p[0] in ('ref', 'out', 'in', 'params', 'this') else ''
        p = p[1:] if mod else p
        out.append((p[0], mod))
    return out


def singular(word, classes):
    for cand in ([word[:-3] + 'y'] if word.endswith('ies') else []) + \
                ([word[:-2]] if word.endswith('es') else []) + ([word[:-1]] if word.endswith('s') else []):
        if cand in classes:
            return cand
    return None


def norm(stem):
    stem = stem[:1].lower() + stem[1:]
    return stem[:-1] if stem.endswith('ed') else stem


def main():
    outdir, srcs = sys.argv[1], sys.argv[2:]
    files = []
    for s in srcs:
        if s.startswith('@'):
            files += [l.strip() for l in open(s[1:], encoding='utf-8') if l.strip()]
        else:
            files.append(s)
    decls, classes, bases = {}, set(), {}
    for f in files:
        try:
            text = open(f, encoding='utf-8-sig', errors='replace').read()
        except OSError:
            continue
        for m in CLASS.finditer(text):
            classes.add(m.group(1))
            if m.group(2):
                bases.setdefault(m.group(1), short(m.group(2)))
        for m in DECL.finditer(text):
            ep = re.search(r'EntryPoint\s*=\s*"(\w+)"', m.group('opts'))
            entry = ep.group(1) if ep else m.group('name')
            sig = (m.group('ret'), parse_params(m.group('params')))
            old = decls.get(entry)
            if old and [ctype(*x) for x in old[1]] != [ctype(*x) for x in sig[1]]:
                print('gen_exports: conflicting declarations of %s, keeping the first' % entry, file=sys.stderr)
            decls.setdefault(entry, sig)

    names = {e[7:] if e.startswith('CSharp_') else e: e for e in decls}
    for n in names:
        for pre, suf in (('new_', ''), ('delete_', ''), ('', '_SWIGUpcast'), ('', '_director_connect')):
            if n.startswith(pre) and n.endswith(suf) and len(n) > len(pre) + len(suf):
                classes.add(re.sub(r'__SWIG_\d+$', '', n[len(pre):len(n) - len(suf)]))
    containers = {c for c in classes if c + '_size' in names and
                  any(c + '_' + op in names for op in ('getitem', 'getitemcopy', 'Add', 'at', 'push_back'))}

    def split(n):
        best = None
        for i in [i for i, ch in enumerate(n) if ch == '_']:
            if n[:i] in classes:
                best = i
        return (n[:best], n[best + 1:]) if best else (None, n)

    def method_of(n):
        cls, m = split(n)
        m = re.sub(r'__SWIG_\d+$', '', m)
        return cls, re.sub(r'SwigExplicit\w+$', '', m)

    def kinds(params, skip):
        return tuple(ctype(t, mod)[1] for t, mod in params[skip:])

    getter_keys = {}  # (class, stem) and (None, stem) -> kinds of the key arguments of the getters
    for n, e in names.items():
        cls, m = method_of(n)
        g = re.match(r'^(?:get|is)([A-Z0-9_]\w*)$', m) or re.match(r'^(\w+)_get$', m)
        params = decls[e][1]
        if g and short(decls[e][0]) != 'void':
            skip = 1 if cls and params and short(params[0][0]) == 'HandleRef' else 0
            for k in ((cls, norm(g.group(1))), (None, norm(g.group(1)))):
                getter_keys.setdefault(k, set()).add(kinds(params, skip))

    def key_count(cls, stem, sk):
        """Key arguments of a setter: those matching a getter's extra arguments, at the end
        (value first, as in set(value, index)) or, for names and when only they match, at the start."""
        for gk in getter_keys.get((cls, stem), getter_keys.get((None, stem), ())):
            k = len(gk)
            if k == 0 or k != len(sk) - 1:
                continue
            lead, trail = sk[:k] == gk, sk[-k:] == gk
            if trail and not (lead and 's' in gk):
                return -k
            if lead:
                return k
        return 0

    proto, body = [], []
    for n, e in sorted(names.items()):
        ret, params = decls[e]
        rc, rk = ctype(ret, '', True)
        cps = [ctype(t, mod) for t, mod in params]
        args = ['a%d' % i for i in range(len(params))]
        plist = ', '.join('%s %s' % (c, a) for (c, _), a in zip(cps, args)) or 'void'
        proto.append('EXPORT %s %s(%s);' % (rc, e, plist))
        byval = [i for i, (c, k) in enumerate(cps) if not c.endswith('**') and not (c.endswith('*') and c not in ('void*', 'const char*', 'char*'))]
        vals = lambda idx: '{' + ', '.join('%s(%s)' % ({'i': 'VI', 'd': 'VD', 'f': 'VF', 'p': 'VP', 's': 'VS'}[cps[i][1]], args[i])
                                           for i in idx if i in byval) + '}'

        def conv(expr):
            if rk == '':
                return expr + ';'
            if rk == 's':
                return 'return rt_strret(%s.s);' % expr
            if rk == 'p':
                return 'return %s.p;' % expr
            return 'return (%s)%s.%s;' % (rc, expr, {'i': 'i', 'd': 'd', 'f': 'd'}[rk])

        zero = {'': '', 's': 'return rt_strret("");', 'p': 'return 0;'}.get(rk, 'return 0;')
        cls, m = method_of(n)
        has_self = bool(params) and short(params[0][0]) == 'HandleRef'
        self_ = 'a0' if has_self else '0'
        rest = list(range(1 if has_self else 0, len(params)))
        scope = '' if has_self or not cls else cls + ':'
        code = None
        if n.startswith('new_') and cls is None:
            c = re.sub(r'__SWIG_\d+$', '', n[4:])
            code = 'return %s("%s", %s);' % ('rt_newvec' if c in containers else 'rt_new', c, vals(range(len(params)))) if rk == 'p' else zero
        elif n.startswith('delete_') and cls is None:
            code = 'rt_delete(a0);' if params else ''
        elif n.endswith('_SWIGUpcast'):
            code = 'return a0;' if rk == 'p' and params else zero
        elif n.endswith('_director_connect'):
            code = 'rt_director(a0, "%s", {%s});' % (n[:-len('_director_connect')], ', '.join('(void*)' + a for a in args[1:]))
        elif cls in containers:
            code = conv('rt_vec("%s", %s, "%s", %s)' % (cls, self_, m, vals(rest)))
        elif m in ('reference', 'unreference') and has_self:
            code = 'rt_ref(a0, %d);' % (1 if m == 'reference' else -1)
        elif cls and cls.endswith('Ref') and has_self and cls[:-3] + n[len(cls):] in names and \
                [ctype(*x) for x in decls[names[cls[:-3] + n[len(cls):]]][1]] == cps and \
                ctype(decls[names[cls[:-3] + n[len(cls):]]][0], '', True) == (rc, rk):
            call = '%s(%s)' % (names[cls[:-3] + n[len(cls):]], ', '.join(['rt_deref(a0)'] + args[1:]))
            code = call + ';' if rk == '' else 'return %s;' % call  # a reference forwards to its object
        else:
            g = re.match(r'^(?:get|is)([A-Z0-9_]\w*)$', m) or re.match(r'^(\w+)_get$', m) or re.match(r'^(get|instance)$', m)
            s = re.match(r'^set([A-Z0-9_]\w*)$', m) or re.match(r'^(\w+)_set$', m) or re.match(r'^(set)$', m)
            a = re.match(r'^add([A-Z]\w*)$', m)
            if a and rest and short(params[rest[0]][0]) != 'HandleRef' and (cls, norm(a.group(1))) in getter_keys:
                s = a  # addX(key, value) stores what getX(key) reads
            h = re.match(r'^has([A-Z]\w*)$', m)
            lst = re.match(r'^(add|remove|contains)(?:[A-Z]\w*)?$', m)
            if g and rk:
                raw = '' if g.group(1) == 'get' else g.group(1)
                stem = norm(raw)
                plural = singular(raw, classes)
                num = re.match(r'^Num([A-Z]\w*)$', raw)
                numcls = num and (singular(num.group(1), classes) or (num.group(1) if num.group(1) in classes else None))
                if any(cps[i][0].endswith('*') and cps[i][0] not in ('void*', 'const char*') for i in rest):
                    code = zero
                elif numcls and rk in 'idf':
                    code = 'return (%s)rt_count(%s, "%s");' % (rc, self_, numcls)
                elif rk == 'p' and plural and not rest:
                    code = 'return rt_list(%s, "%s", 0);' % (self_, plural)
                elif rk == 'p' and raw.startswith('Enabled') and singular(raw[7:], classes) and not rest:
                    code = 'return rt_list(%s, "%s", 1);' % (self_, singular(raw[7:], classes))
                elif rk == 'p' and raw in classes and len(rest) == 1 and cps[rest[0]][1] == 's':
                    code = 'return rt_find(%s, "%s", %s);' % (self_, raw, args[rest[0]])
                else:
                    rcls = cls if raw == 'instance' and cls else (raw if raw in classes else '')
                    code = conv('rt_get(%s, "%s%s", %s, \'%s\', "%s")' % (self_, scope, stem, vals(rest), rk, rcls))
            elif h and rk == 'i':
                code = 'return rt_has(%s, "%s%s", %s);' % (self_, scope, norm(h.group(1)), vals(rest))
            elif s and rest:
                stem = norm('' if s.group(1) == 'set' else s.group(1))
                nkey = key_count(cls, stem, kinds(params, rest[0]))
                code = 'rt_set(%s, "%s%s", %d, %s);' % (self_, scope, stem, nkey, vals(rest))
                code += {'': '', 'p': ' return %s;' % self_}.get(rk, ' ' + zero)
            elif lst and has_self and len(params) > 1 and cps[1][0] == 'void*' and short(params[1][0]) == 'HandleRef':
                code = conv('VI(rt_%s(a0, a1))' % lst.group(1))
            elif any(cps[i][1] == 'p' and short(params[i][0]) not in POINTERS and params[i][1] == '' for i in rest) and rk == '':
                code = 'rt_set(%s, "%s%s", 0, %s);' % (self_, scope, n, vals(rest))
            elif rk == 'p':
                code = 'return %s;' % self_ if m.endswith('Assign') and has_self else \
                    'return rt_get(%s, "#%s", {}, \'p\', "").p;' % (self_, n)
            else:
                code = zero
        body.append('EXPORT WEAK %s %s(%s) { %s }' % (rc, e, plist, code))

    os.makedirs(outdir, exist_ok=True)
    hdr = ['// Generated at build time by gen_exports.py from the binding\'s DllImport declarations. Do not edit.',
           '#pragma once', '#include "runtime.h"'] + proto
    tbl = ['// Generated at build time by gen_exports.py. Do not edit.', '#include "exports.gen.h"',
           '#define WEAK __attribute__((weak))',
           'const char* const rt_class_bases[] = {'] + \
          ['  "%s", "%s",' % (c, b) for c, b in sorted(bases.items())] + ['  0, 0 };'] + body
    for fn, lines in (('exports.gen.h', hdr), ('exports.gen.cpp', tbl)):
        path, data = os.path.join(outdir, fn), '\n'.join(lines) + '\n'
        if not os.path.exists(path) or open(path, encoding='utf-8').read() != data:
            with open(path, 'w', encoding='utf-8') as fh:
                fh.write(data)
    print('gen_exports: %d entry points' % len(decls))


if __name__ == '__main__':
    main()
