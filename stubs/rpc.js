// Stand-in for the RPC server: answers with the disks of the posted config.
require('http').createServer((q, s) => {
  let b = '';
  q.on('data', d => b += d).on('end', () => {
    const c = JSON.parse(Buffer.from(b, 'base64'));
    s.end(JSON.stringify(c.disks ? { status: 'success', data: c.disks } : { status: 'error' }));
  });
}).listen(8080);
